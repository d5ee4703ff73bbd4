/*
 * Thin static wrappers that take their arguments as object, cast each one to a concrete type
 * (string, WinForms control, Tekla model or drawing object, point list, enumerator) and forward to
 * one .NET, Tekla or project call, handing the result back as object or a primitive. A wrong
 * runtime type fails at the cast with InvalidCastException, before the call is made. The static
 * constructor runs once, before Form_j7's static members are first used: it calls
 * InitializeRuntime, then fills the settings fields in the order their dependencies require. The
 * enumerator wrappers are used in pairs, with a MoveNext wrapper returning true before the
 * matching Current wrapper is read.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Tekla.Structures.Model;
using Tekla.Structures.Drawing;
using Tekla.Structures.Model.UI;
using System.Collections;
using System.Collections.Generic;
using Tekla.Structures.Solid;
using Tekla.Structures.Geometry3d;
using T3D = Tekla.Structures.Geometry3d;
using DrawingText = Tekla.Structures.Drawing.Text;
using DrawingMark = Tekla.Structures.Drawing.Mark;
using DrawingPart = Tekla.Structures.Drawing.Part;
using DrawingBolt = Tekla.Structures.Drawing.Bolt;
using ModelOperation = Tekla.Structures.Model.Operations.Operation;
using ModelObject = Tekla.Structures.Model.ModelObject;
using ModelPart = Tekla.Structures.Model.Part;
using ModelBolt = Tekla.Structures.Model.BoltGroup;
using System.Drawing;
using Line = Tekla.Structures.Drawing.Line;
using ModelAssembly = Tekla.Structures.Model.Assembly;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;

namespace ZENRERIX
{
	public partial class Form_j7 : Form
	{
		static Form_j7()
		{
			// Runs before any field below is assigned, so whatever it triggers sees settingsName,
			// settingsExtension and defaultDirectory still null.
			InitializeRuntime();
			支持参数文件版本号 = 20210823;
			settingsName = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(7428);
			// This is built from settingsName, so it must stay after the line above. Otherwise it
			// would concatenate a still-null field, which String.Concat treats as empty.
			settingsExtension = settingsName + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(7436);
			// The order is the result of GetStartupPath, then the looked-up text, then
			// settingsName. It also needs settingsName to be assigned first.
			defaultDirectory = GetStartupPath() + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(7444) + settingsName;
		}

		internal static void InitializeRuntime()
		{
			tTeaqg1YOOCSSWoZkH.EJpVwyNWv9kXOcFtJi.snlmypGzkj1qS();
		}

		internal static bool ModelIsConnected(object h)
		{
			// GetConnectionStatus returns false when no running Tekla Structures model can be
			// reached, so callers can check this before any other model call.
			return ((Model)h).GetConnectionStatus();
		}

		internal static System.Windows.Forms.DialogResult ShowMessage(object h)
		{
			return MessageBox.Show((string)h);
		}

		internal static object GetModelInfo(object h)
		{
			return ((Model)h).GetInfo();
		}

		internal static object GetModelPath(object h)
		{
			return ((ModelInfo)h).ModelPath;
		}

		/// <summary>
		/// Null arguments are joined as empty strings, so Concat3("a", null, "c") gives "ac" rather
		/// than throwing.
		/// </summary>
		internal static object Concat3(object h, object m, object n)
		{
			return String.Concat((string)h, (string)m, (string)n);
		}

		internal static object Concat4(object h, object m, object n, object o)
		{
			return String.Concat((string)h, (string)m, (string)n, (string)o);
		}

		/// <summary>
		/// Directory.CreateDirectory also creates missing parent folders and returns the existing
		/// DirectoryInfo without error when the folder already exists.
		/// </summary>
		internal static object CreateDirectory(object h)
		{
			return Directory.CreateDirectory((string)h);
		}

		internal static void ShowControl(object h)
		{
			((Control)h).Show();
		}

        internal static bool ihu6eK9dOR5SFDcgdmS()
        {
			return true;
        }

		internal static bool UNZ41n9bRxnX9KKdGUc()
		{
			return false;
		}

		/// <summary>
		/// The second argument is a search pattern such as "*.ext"; the returned array holds full
		/// paths, which FileNameWithoutExtension can reduce to bare names.
		/// </summary>
		internal static object GetFiles(object h, object m)
		{
			return Directory.GetFiles((string)h, (string)m);
		}

		internal static object ReplaceText(object h, object m, object n)
		{
			// String.Replace replaces every occurrence, and an empty search string throws
			// ArgumentException.
			return ((string)h).Replace((string)m, (string)n);
		}

		internal static bool FileExists(object h)
		{
			return File.Exists((string)h);
		}

		internal static void CopyFile(object h, object m)
		{
			// File.Copy is called without the overwrite flag, so it throws IOException when the
			// destination already exists; FileExists is the check to make first.
			File.Copy((string)h, (string)m);
		}

		internal static object GetText(object h)
		{
			return ((Control)h).Text;
		}

		internal static bool TextEquals(object h, object m)
		{
			// String equality is ordinal and by value: two nulls are equal, but null and "" are
			// not.
			return (string)h == (string)m;
		}

		internal static void SelectControl(object h)
		{
			((Control)h).Select();
		}

		internal static int TextToInt(object h)
		{
			return 文本操作.到整数((string)h);
		}

		internal static object ConcatAll(object h)
		{
			// The argument must really be a string[]; null elements add nothing, so ["a", null,
			// "b"] gives "ab".
			return String.Concat((string[])h);
		}

		internal static bool WriteIniItem(object h, object m, object n, object o)
		{
			return INI文件.写配置项((string)h, (string)m, (string)n, (string)o);
		}

		internal static System.Boolean TextNotEquals(System.Object h, System.Object m)
		{
			// This is the exact negation of TextEquals, with the same null rules.
			return (string)h != (string)m;
		}

		internal static void SetText(object h, object m)
		{
			((Control)h).Text = (string)m;
		}

		internal static object ReadIniItem(object h, object m, object n, object o)
		{
			return INI文件.读配置项((string)h, (string)m, (string)n, (string)o);
		}

		internal static object GetComboItems(object h)
		{
			return ((ComboBox)h).Items;
		}

		internal static int IndexOfComboItem(object h, object m)
		{
			// IndexOf returns -1 when the item is absent. Passing that to SetSelectedIndex
			// clears the selection instead of failing.
			return ((ComboBox.ObjectCollection)h).IndexOf(m);
		}

		/// <summary>
		/// -1 clears the selection; any value below -1 or at least the item count throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		internal static void SetSelectedIndex(object h, int m)
		{
			((ListControl)h).SelectedIndex = m;
		}

		internal static void ClearComboItems(object h)
		{
			((ComboBox.ObjectCollection)h).Clear();
		}

		internal static object Concat2(object h, object m)
		{
			return String.Concat((string)h, (string)m);
		}

		/// <summary>
		/// Only the last extension and the folder part are removed: "C:\x\plan.v2.ini" gives
		/// "plan.v2".
		/// </summary>
		internal static object FileNameWithoutExtension(object h)
		{
			return Path.GetFileNameWithoutExtension((string)h);
		}

		/// <summary>
		/// Returns the zero-based index at which the item was placed, which can be passed straight
		/// to SetSelectedIndex.
		/// </summary>
		internal static int AddComboItem(object h, object m)
		{
			return ((ComboBox.ObjectCollection)h).Add(m);
		}

		internal static object GetAttributeFileNames(object h)
		{
			return TS模型.取属性文件名称列表((string)h);
		}

		/// <summary>
		/// A string[] also passes the object[] cast through array covariance, so a list of names
		/// can be added as it is.
		/// </summary>
		internal static void AddComboItems(object h, object m)
		{
			((ComboBox.ObjectCollection)h).AddRange((object[])m);
		}

		/// <summary>
		/// With StringSplitOptions.RemoveEmptyEntries, "a;;b" split on ";" gives ["a", "b"]; with
		/// None it gives ["a", "", "b"].
		/// </summary>
		internal static object SplitText(object h, object m, System.StringSplitOptions n)
		{
			return ((string)h).Split((string[])m, n);
		}

		internal static bool ComboItemsContain(object h, object m)
		{
			return ((ComboBox.ObjectCollection)h).Contains(m);
		}

		/// <summary>
		/// The target array must have room for every item from index n onward, or CopyTo throws
		/// ArgumentException.
		/// </summary>
		internal static void CopyComboItems(object h, object m, int n)
		{
			((ComboBox.ObjectCollection)h).CopyTo((object[])m, n);
		}

		internal static object JoinText(object h, object m)
		{
			// Null elements are joined as empty text: separator "," over ["a", null, "b"] gives
			// "a,,b".
			return String.Join((string)h, (string[])m);
		}

		internal static double TextToDouble(object h)
		{
			return 文本操作.到数值((string)h);
		}

		internal static object GetDrawingLayout(object h)
		{
			return ((Tekla.Structures.Drawing.Drawing)h).Layout;
		}

		internal static bool LoadAttributesFile(object h, object m)
		{
			return ((AttributesBase)h).LoadAttributes((string)m);
		}

		internal static void SetDrawingName(object h, object m)
		{
			((Tekla.Structures.Drawing.Drawing)h).Name = (string)m;
		}

		/// <summary>
		/// Insert adds a new object to the drawing database; changes to an object that already
		/// exists are committed through ModifyObject instead.
		/// </summary>
		internal static bool InsertObject(object h)
		{
			return ((Tekla.Structures.Drawing.DatabaseObject)h).Insert();
		}

		internal static bool ActivateDrawing(object h, object m, bool n)
		{
			return ((DrawingHandler)h).SetActiveDrawing((Tekla.Structures.Drawing.Drawing)m, n);
		}

		internal static void ClearViews(object h)
		{
			TS图纸.清空视图((Tekla.Structures.Drawing.Drawing)h);
		}

		internal static object GetWorkPlaneHandler(object h)
		{
			return ((Model)h).GetWorkPlaneHandler();
		}

		internal static object GetCurrentPlane(object h)
		{
			// The plane returned here can be kept and later passed to SetCurrentPlane to put the
			// previous work plane back after working in a part's local system.
			return ((WorkPlaneHandler)h).GetCurrentTransformationPlane();
		}

		internal static object SelectModelObject(object h, object m)
		{
			return ((Model)h).SelectModelObject((Tekla.Structures.Identifier)m);
		}

		internal static object GetMainPart(object h)
		{
			return ((ModelAssembly)h).GetMainPart();
		}

		internal static object GetCoordinateSystem(object h)
		{
			return ((ModelObject)h).GetCoordinateSystem();
		}

		internal static bool SetCurrentPlane(object h, object m)
		{
			return ((WorkPlaneHandler)h).SetCurrentTransformationPlane((TransformationPlane)m);
		}

		internal static object GetIdentifier(object h)
		{
			return ((Tekla.Structures.Model.Object)h).Identifier;
		}

		internal static object GetPartSolid(object h)
		{
			return ((ModelPart)h).GetSolid();
		}

		internal static object ToViewCoordinateSystem(object h)
		{
			return TS坐标系.取局部前视图坐标系((Tekla.Structures.Geometry3d.CoordinateSystem)h);
		}

		/// <summary>
		/// Setting view properties only changes the object in memory; ModifyObject on the view is
		/// needed to write them to the drawing.
		/// </summary>
		internal static void SetDisplayCoordinateSystem(object h, object m)
		{
			((Tekla.Structures.Drawing.View)h).DisplayCoordinateSystem = (Tekla.Structures.Geometry3d.CoordinateSystem)m;
		}

		internal static void SetViewCoordinateSystem(object h, object m)
		{
			((Tekla.Structures.Drawing.View)h).ViewCoordinateSystem = (Tekla.Structures.Geometry3d.CoordinateSystem)m;
		}

		internal static object GetBoundingBox(object h)
		{
			return TS模型.取边界框((Tekla.Structures.Identifier)h);
		}

		internal static void SetRestrictionBox(object h, object m)
		{
			((Tekla.Structures.Drawing.View)h).RestrictionBox = (Tekla.Structures.Geometry3d.AABB)m;
		}

		internal static void ClearAnnotations(object h)
		{
			TS图纸.清空标注对象((Tekla.Structures.Drawing.View)h);
		}

		internal static bool ModifyObject(object h)
		{
			return ((Tekla.Structures.Drawing.DatabaseObject)h).Modify();
		}

		/// <summary>
		/// Indexes run from zero to count minus one; anything outside that range throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		internal static object GetPointAt(object h, int m)
		{
			return ((PointList)h)[m];
		}

		internal static object GetListItem(object h, int m)
		{
			return ((ArrayList)h)[m];
		}

		internal static object GetPartBoltPositions(object h)
		{
			return 取螺栓位置((ModelPart)h);
		}

		internal static int GetCollectionCount(object h)
		{
			return ((CollectionBase)h).Count;
		}

		internal static void AddPointRange(object h, object m)
		{
			((PointList)h).AddRange((PointList)m);
		}

		internal static object FindDrawingObject(object h, object m)
		{
			return TS图纸.模型对象到图纸模型对象((Tekla.Structures.Drawing.View)h, (Tekla.Structures.Model.ModelObject)m);
		}

		internal static object NewPartMarkAttributes(object h, object m, int 框类型)
		{
			return TS图纸.new_零件标记属性((DrawingPart)h, (string[])m, 框类型);
		}

		internal static void CreateMark(object h, object m, object n)
		{
			TS图纸.创建标记((Tekla.Structures.Drawing.ModelObject)h, (Tekla.Structures.Geometry3d.Point)m, (Tekla.Structures.Drawing.Mark.MarkAttributes)n);
		}

		internal static object GetPartBolts(object h)
		{
			return ((ModelPart)h).GetBolts();
		}

		internal static object GetModelObjectEnumerator(object h)
		{
			return ((ModelObjectEnumerator)h).GetEnumerator();
		}

		internal static object GetEnumeratorCurrent(object h)
		{
			// IEnumerator.Current is only valid after MoveNext has returned true; an ArrayList
			// enumerator throws InvalidOperationException if it is read before the first MoveNext
			// or after the end.
			return ((IEnumerator)h).Current;
		}

		internal static object GetBoltGroupPositions(object h)
		{
			return ((ModelBolt)h).BoltPositions;
		}

		internal static object NewBoltMarkAttributes(object h, object m, int 框类型)
		{
			return TS图纸.new_螺栓标记属性((DrawingBolt)h, (string[])m, 框类型);
		}

		internal static bool MoveNextItem(object h)
		{
			return ((IEnumerator)h).MoveNext();
		}

		internal static void DisposeObject(object h)
		{
			((IDisposable)h).Dispose();
		}

		internal static bool PlaceDrawingViews(object h)
		{
			return ((Tekla.Structures.Drawing.Drawing)h).PlaceViews();
		}

		internal static bool CloseActiveDrawing(object h, bool m)
		{
			// The flag is the Tekla save-before-closing argument, so passing false discards
			// unsaved changes to the active drawing.
			return ((DrawingHandler)h).CloseActiveDrawing(m);
		}

		internal static object GetListEnumerator(object h)
		{
			return ((ArrayList)h).GetEnumerator();
		}

		internal static int AddPoint(object h, object m)
		{
			return ((PointList)h).Add((Tekla.Structures.Geometry3d.Point)m);
		}

		internal static object GetFaceEnumerator(object h)
		{
			// The face, loop and vertex wrappers below form a three-level walk of a part's solid:
			// for each face, enumerate its loops, and for each loop, enumerate its vertices,
			// calling the matching MoveNext before each Current.
			return ((Tekla.Structures.Model.Solid)h).GetFaceEnumerator();
		}

		internal static object GetCurrentFace(object h)
		{
			return ((Tekla.Structures.Solid.FaceEnumerator)h).Current;
		}

		internal static object GetFaceNormal(object h)
		{
			return ((Tekla.Structures.Solid.Face)h).Normal;
		}

		internal static double RoundTo(double h, int m)
		{
			// Math.Round rounds midpoints to even by default: RoundTo(1.25, 1) gives 1.2, not 1.3.
			return Math.Round(h, m);
		}

		internal static object GetLoopEnumerator(object h)
		{
			return ((Tekla.Structures.Solid.Face)h).GetLoopEnumerator();
		}

		internal static bool MoveNextLoop(object h)
		{
			return ((Tekla.Structures.Solid.LoopEnumerator)h).MoveNext();
		}

		internal static object GetCurrentLoop(object h)
		{
			return ((Tekla.Structures.Solid.LoopEnumerator)h).Current;
		}

		internal static object GetVertexEnumerator(object h)
		{
			return ((Tekla.Structures.Solid.Loop)h).GetVertexEnumerator();
		}

		internal static object GetCurrentVertex(object h)
		{
			return ((Tekla.Structures.Solid.VertexEnumerator)h).Current;
		}

		internal static bool MoveNextVertex(object h)
		{
			return ((Tekla.Structures.Solid.VertexEnumerator)h).MoveNext();
		}

		internal static bool MoveNextFace(object h)
		{
			return ((Tekla.Structures.Solid.FaceEnumerator)h).MoveNext();
		}

		internal static object PointListToArray(object h)
		{
			return ((PointList)h).ToArray();
		}

		internal static int GetPathDirection(object h)
		{
			return 平面图形.取多边形路径方向((System.Collections.ArrayList)h);
		}

		internal static object GetPointRange(object h, int m, int n)
		{
			return ((PointList)h).GetRange(m, n);
		}

		internal static object GetCollectionEnumerator(object h)
		{
			return ((CollectionBase)h).GetEnumerator();
		}

		internal static double RoundToWhole(double h)
		{
			// Also rounds halves to even: 2.5 gives 2 and 3.5 gives 4.
			return Math.Round(h);
		}

		internal static void SetPointAt(object h, int m, object n)
		{
			((PointList)h)[m] = (Tekla.Structures.Geometry3d.Point)n;
		}

		internal static int AddListItem(object h, object m)
		{
			return ((ArrayList)h).Add(m);
		}

		internal static int GetIdentifierCount(object h)
		{
			// Works only on a List of Identifier; an ArrayList or array of identifiers fails the
			// cast.
			return ((List<Tekla.Structures.Identifier>)h).Count;
		}

		internal static bool DisplayPrompt(object h)
		{
			return ModelOperation.DisplayPrompt((string)h);
		}

		internal static bool CreateDrawing(object h, object m)
		{
			return 创建图纸((Tekla.Structures.Identifier)h, (string)m);
		}

		internal static void DeleteFile(object h)
		{
			// File.Delete does not throw when the file is missing, but it does throw when the
			// folder in the path does not exist.
			File.Delete((string)h);
		}

		internal static object GetJ7Resource()
		{
			return Properties.Resources.j7;
		}

		internal static object GetControlName(object h)
		{
			// Returns the Name property set on the control, not its visible Text.
			return ((Control)h).Name;
		}

		internal static object ReadIniValue(object h, object m, object n)
		{
			return ((INI文件)h).读((string)m, (string)n);
		}

		internal static System.Drawing.Size GetControlSize(object h)
		{
			return ((Control)h).Size;
		}

		internal static object WrapText(object h, object m, float 单行长度)
		{
			return 文本操作.自动换行((Control)h, (string)m, 单行长度);
		}
	}
}
