/*
 * Static helpers on the partial TS模型 class for working with a Tekla Structures model. They convert
 * point lists to contour points and find the next contour index, swap the current work plane while
 * returning the previous one, show prompts, pad version strings, list property file names and
 * catalog material names, read report properties, and collect the assemblies behind the current
 * selection. The class has no fields, so the helpers share no state and each creates its own Model
 * or handler. The selection helper first gathers Coor_ID values from assembly drawings. When
 * uniqueness is requested, it uses those values to filter the selected assemblies.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Model;
using Tekla.Structures;
using Tekla.Structures.Drawing;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Dialog;
using Tekla.Structures.Catalogs;


namespace ZENRERIX
{	/// <summary>
	/// TS模型 类
	/// </summary>
	public sealed partial class TS模型
	{
		#region TS模型命令
		/// <summary>
		/// 取轮廓点集边终点序号
		/// </summary>
		/// <param name="轮廓点集"></param>
		/// <param name="边序号"></param>
		/// <returns></returns>
		public	static int 轮廓点集取边终点序号(ArrayList 轮廓点集, int 边序号)
		{
			// Edges are numbered from 1, and edge n ends at the returned point, wrapping so that
			// the last edge ends at point 1. For example, with 4 points edge 2 gives 3 and edge 4
			// gives 1. Any edge number outside 1..Count, including every number for an empty list,
			// gives 0, so the initial -1 is never returned.
			int rs = -1;
			if (边序号 >= 1 && 边序号 <= 轮廓点集.Count)
			{
				if (边序号 == 轮廓点集.Count) rs = 1;
				else rs = 边序号 + 1;
			}
			else
			{
				rs = 0;
			}
			return rs;
		}
		/// <summary>
		/// 点集到轮廓点集
		/// </summary>
		/// <param name="点集"></param>
		/// <returns></returns>
		public static System.Collections.ArrayList 点集到轮廓点集(System.Collections.ArrayList 点集)
		{
			ArrayList 轮廓点集 = new System.Collections.ArrayList();
			foreach (Point PointTmp in 点集)
			{
				// The coordinates are copied into a new Point paired with a default Chamfer. Any
				// element that is not a Point makes the foreach cast throw.
				ContourPoint PlatePointTmp = new ContourPoint(new Point(PointTmp.X, PointTmp.Y, PointTmp.Z), new Chamfer());
				轮廓点集.Add(PlatePointTmp);
			}
			return 轮廓点集;
		}

		/// <summary>
		/// 设置工作平面
		/// </summary>
		/// <param name="坐标系"></param>
		/// <returns></returns>
		public static Tekla.Structures.Model.TransformationPlane 置工作平面(Tekla.Structures.Geometry3d.CoordinateSystem 坐标系)
		{
			Model model = new Model();
			WorkPlaneHandler WorkPlaneHandlerTmp = model.GetWorkPlaneHandler();
			// The old plane is captured before switching so the caller can restore it by passing
			// it to the TransformationPlane overload.
			Tekla.Structures.Model.TransformationPlane TransformationPlaneOld = WorkPlaneHandlerTmp.GetCurrentTransformationPlane();
			WorkPlaneHandlerTmp.SetCurrentTransformationPlane(new Tekla.Structures.Model.TransformationPlane(坐标系));
			// This overload commits after switching the plane.
			model.CommitChanges();
			return TransformationPlaneOld;
		}
		/// <summary>
		/// 设置工作平面
		/// </summary>
		/// <param name="转换平面"></param>
		/// <returns></returns>
		public static Tekla.Structures.Model.TransformationPlane 置工作平面(Tekla.Structures.Model.TransformationPlane 转换平面)
		{
			Model model = new Model();
			WorkPlaneHandler WorkPlaneHandlerTmp = model.GetWorkPlaneHandler();
			Tekla.Structures.Model.TransformationPlane TransformationPlaneOld = WorkPlaneHandlerTmp.GetCurrentTransformationPlane();
			// Unlike the CoordinateSystem overload, this one does not call CommitChanges.
			WorkPlaneHandlerTmp.SetCurrentTransformationPlane(转换平面);
			return TransformationPlaneOld;
		}
		/// <summary>
		/// 置提示
		/// </summary>
		/// <param name="提示"></param>
		public static void 置提示(string 提示)
		{
			Tekla.Structures.Model.Operations.Operation.DisplayPrompt(提示);
		}
		/// <summary>
		/// 格式化版本号
		/// </summary>
		/// <param name="OldVersion"></param>
		/// <returns></returns>
		public static string 版本号格式化(string OldVersion)
		{
			string version = OldVersion;
			// Dots are swapped for spaces so the length difference counts them. Because the length
			// stays the same, this is 0 unless TextLength measures something other than length.
			string NewVersion = version.Replace('.', ' ');
			// For example, "1.2.3" and "1 2 3" both measure 5 with TextLength, giving 0, so three
			// spaces are appended. A null input throws at Replace.
			int count_tmp = TextLength(version) - TextLength(NewVersion);
			if (count_tmp == 0) version = version + "   ";
			else if (count_tmp == 1) version = version + " ";
			else if (count_tmp == 2) version = version + "  ";
			return version;

		}
		/// <summary>
		/// The length of the text.
		/// </summary>
		private static int TextLength(string 文本)
		{
			return 文本.Length;
		}
		/// <summary>
		/// 取属性文件名称列表
		/// </summary>
		/// <returns></returns>
		public static string[] 取属性文件名称列表(string 匹配文本)
		{
			List<string> propertyFiles = new List<string>();
			List<string> StandardPropertyDirs = Tekla.Structures.Dialog.UIControls.EnvironmentFiles.GetStandardPropertyFileDirectories();
			foreach (string d in StandardPropertyDirs)
			{
				try
				{
					// A directory that cannot be read is skipped by the empty catch, and results
					// from all standard directories are merged. The same name can therefore appear
					// more than once when it exists in several directories. 匹配文本 is a
					// Directory.GetFiles search pattern such as "*.ext".
					propertyFiles.AddRange(new List<string>(System.IO.Directory.GetFiles(d, 匹配文本)));
				}
				catch { }
			}
			List<string> f_names = new List<string>(); //属性文件名称
			foreach (string file in propertyFiles) //propertyFiles 属性文件
			{
				// Only the bare name is kept; the directory and extension are dropped.
				f_names.Add(System.IO.Path.GetFileNameWithoutExtension(file));
			}
			return f_names.ToArray();
		}
		/// <summary>
		/// 取材质列表
		/// </summary>
		/// <returns></returns>
		public static string[] 取材质列表(int 材质类型)
		{
			string[] MaterialName = null;
			Tekla.Structures.Catalogs.CatalogHandler CatalogHandlerTmp;
			Tekla.Structures.Catalogs.MaterialItem.MaterialItemTypeEnum MaterialItemTypeEnumTmp;
			ArrayList MaterialNameList;
			CatalogHandlerTmp = new CatalogHandler();
			// Without a catalog connection the method returns an empty array, while an unknown
			// 材质类型 returns null, so callers must handle both results.
			if (CatalogHandlerTmp.GetConnectionStatus() == false) return new string[0];
			if (材质类型 == 0) MaterialItemTypeEnumTmp = Tekla.Structures.Catalogs.MaterialItem.MaterialItemTypeEnum.MATERIAL_STEEL; //钢材
			else if (材质类型 == 1) MaterialItemTypeEnumTmp = Tekla.Structures.Catalogs.MaterialItem.MaterialItemTypeEnum.MATERIAL_CONCRETE; //混凝土
			else if (材质类型 == 2) MaterialItemTypeEnumTmp = Tekla.Structures.Catalogs.MaterialItem.MaterialItemTypeEnum.MATERIAL_TIMBER; //木材
			else if (材质类型 == 3) MaterialItemTypeEnumTmp = Tekla.Structures.Catalogs.MaterialItem.MaterialItemTypeEnum.MATERIAL_MISC; //其他
			else return MaterialName;
			MaterialNameList = new ArrayList();
			MaterialItemEnumerator MaterialItemEnumeratorTmp = CatalogHandlerTmp.GetMaterialItems();
			while (MaterialItemEnumeratorTmp.MoveNext())
			{
				MaterialItem MaterialTmp = (MaterialItem)MaterialItemEnumeratorTmp.Current;
				if (MaterialTmp.MaterialItemType == MaterialItemTypeEnumTmp)
				{
					MaterialNameList.Add(MaterialTmp.Name);
				}
			}
			// The typed ToArray yields string[], which is empty when no material of the chosen
			// type exists.
			MaterialName = (string[])MaterialNameList.ToArray(typeof(string));
			return MaterialName;
		}

		#endregion


		#region 报表属性
		/// <summary>
		/// GetReportProperty 获取模型对象的报表属性
		/// </summary>
		/// <param name="模型对象"></param>
		/// <param name="属性名称"></param>
		/// <returns></returns>
		public static string GetReportProperty(Tekla.Structures.Model.ModelObject 模型对象, string 属性名称)
		{
			string rs = "";
			string PropertyValue = "";
			bool PropertyType;
			// The value is returned only when the lookup succeeds. Otherwise the result is "", so
			// a missing property looks the same as an empty value.
			PropertyType = 模型对象.GetReportProperty(属性名称, ref PropertyValue);
			if (PropertyType == true)
			{
				rs = PropertyValue;
			}
			else
			{
				rs = "";
			}
			return rs;
		}
		#endregion

		/// <summary>
		/// 取选中的构件
		/// </summary>
		/// <param name="构件编号唯一">以构件编号进行唯一判断,若编号coorm TS中对象不唯一则剔除已经选择的相同编号的对象</param>
		/// <returns></returns>
		public static List<Tekla.Structures.Identifier> 取选中的构件(bool 构件编号唯一=false)
		{
			List<string> Coor_list = new List<string>();

			// The Coor_ID of every assembly that has an assembly drawing is collected first. With
			// 构件编号唯一 set, a selected assembly whose Coor_ID already has a drawing is left out.
			// Drawings whose assembly cannot be selected are skipped.
			DrawingHandler dwgHandler = new DrawingHandler();
			DrawingEnumerator drawingEnumerator = dwgHandler.GetDrawings();
			while (drawingEnumerator.MoveNext())
			{
				if (drawingEnumerator.Current is AssemblyDrawing)
				{
					var mark = "";
					var assembly = new Tekla.Structures.Model.Model().SelectModelObject(((AssemblyDrawing)drawingEnumerator.Current).AssemblyIdentifier) as Tekla.Structures.Model.Assembly;

					if (assembly == null) continue;
					assembly.GetReportProperty("Coor_ID", ref mark);
					Coor_list.Add(mark);
				}
			}
			Tekla.Structures.Model.ModelObjectEnumerator modelObjectEnumerator = new ModelObjectSelector().GetSelectedObjects();
			List<Identifier> reval = new List<Identifier>();
			var assembly_ID = new List<int>();

			while (modelObjectEnumerator.MoveNext())
			{
				Tekla.Structures.Model.ModelObject ModelObjectTmp = modelObjectEnumerator.Current;
				Identifier selectedMemberIdentifier = null;
				if (modelObjectEnumerator.Current is Tekla.Structures.Model.Assembly)
				{
					selectedMemberIdentifier = ModelObjectTmp.Identifier;
				}
				else if (modelObjectEnumerator.Current is Tekla.Structures.Model.Part)
				{
					// A selected part stands for its assembly, and selected objects of any other
					// type are ignored.
					selectedMemberIdentifier = (modelObjectEnumerator.Current as Tekla.Structures.Model.Part).GetAssembly().Identifier;
				}
				else
				{
					continue;
				}
				if (selectedMemberIdentifier != null)
				{
					if (构件编号唯一 == true)
					{
						String mark = "";
						(new Model().SelectModelObject(selectedMemberIdentifier) as Tekla.Structures.Model.Assembly).
							GetReportProperty("Coor_ID", ref mark);
						// Recording the mark after accepting an assembly also drops later
						// selections with the same Coor_ID, so only the first assembly per Coor_ID
						// is kept.
						if (Coor_list.Contains(mark) == false)
						{
							reval.Add(selectedMemberIdentifier);
							Coor_list.Add(mark);
						}
					}
					else
					{
						// Without uniqueness, duplicates are removed by assembly ID. For example,
						// selecting two parts of one assembly returns its identifier once.
						if (assembly_ID.Contains(selectedMemberIdentifier.ID) == false)
						{
							reval.Add(selectedMemberIdentifier);
							assembly_ID.Add(selectedMemberIdentifier.ID);
						}
					}
				}
			}
			// Identifiers come back in the order the selection enumerator yields them.
			return reval;
		}
	}
}
