/*
 * Edits Tekla model parts: it picks a beam vertex, splits, joins, offsets and projects contour
 * plates, and deletes, adds, moves or cleans contour points. Each editor builds a new point list
 * with a 轮廓点集 helper, assigns it to the part's contour, then calls Modify, Insert or Delete and
 * commits the model. New plates come from copying an existing plate with a zero vector, which
 * gives a same-property plate in place that then takes the new contour. Every editor except the
 * vertex picker commits on its own, so callers need no further commit.
 */
using Tekla.Structures.Model;
using Tekla.Structures.Model.Operations;
using Tekla.Structures.Geometry3d;
using System.Collections;
using System.Runtime.CompilerServices;

namespace ZENRERIX
{
    public sealed partial class TS模型
	{
		/// <summary>
		/// 选择梁的一个顶点
		/// </summary>
		/// <param name="零件"></param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int 选择梁顶点(Part 零件, string 提示 = "选择梁的一个顶点。")
		{
			选中对象(零件);

			// 1. 交互式选择点
			ArrayList pts = 选择点(0, 提示);
			// An empty pick returns 0, the same value used when a polybeam click hits no vertex,
			// so callers cannot tell the two apart.
			if (pts.Count == 0) return 0;

			Point clickPt = pts[0] as Point;

			// 2. 弯折梁：返回与所选点重合的顶点序号
			if (零件 is PolyBeam)
			{
				PolyBeam polyBeam = 零件 as PolyBeam;
				// i is 1-based, so the first contour point returns 1.
				for (int i = 1; i <= polyBeam.Contour.ContourPoints.Count; i++)
				{
					double dist = 三维图形.取两点距离(polyBeam.Contour.ContourPoints[i - 1] as Point, clickPt);

					// A point matches when its distance rounds to 0; Math.Round rounds halves to
					// even, so 0.5 matches and 0.6 (rounding to 1) does not.
					if (System.Math.Round(dist) == 0d)
					{
						return i;
					}
				}
				return 0; // 用户没有选择梁的顶点
			}

			// 3. 合法性检查
			if (!(零件 is Beam)) return 0;

			Beam beam = 零件 as Beam;

			// 4. 求最小距离的端点
			double dStart, dEnd;
			dStart = 三维图形.取两点距离(beam.StartPoint, clickPt);
			dEnd = 三维图形.取两点距离(beam.EndPoint, clickPt);

			// Returns 1 for the start point and 2 for the end; on a tie, say 300 and 300, the end
			// point wins.
			return dStart < dEnd ? 1 : 2;
		}

		/// <summary>
		/// 拆分板
		/// </summary>
		/// <param name="板"></param>
		/// <param name="拆分线"></param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool 板拆分(ContourPlate 板, ArrayList 拆分线)
		{
			// The split helper runs twice on the same points, with true and false selecting the
			// two sides. The true side goes to a new copied plate, the false side replaces the
			// original.
			ArrayList resultPoints = 轮廓点集拆分(板.Contour.ContourPoints, 拆分线, true);
			if (resultPoints != null)
			{
				ContourPlate newPlate = Operation.CopyObject(板, new Vector(0d, 0d, 0d)) as ContourPlate;

				// 填充新板轮廓
				newPlate.Contour.ContourPoints = resultPoints;
				newPlate.Modify();
			}

			ArrayList newPoints = 轮廓点集拆分(板.Contour.ContourPoints, 拆分线, false);
			if (newPoints == null)
			{
				// An empty remaining side deletes the original plate, yet the method still returns
				// true.
				板.Delete();
			}
			else
			{
				// 更新原始板轮廓
				板.Contour.ContourPoints = newPoints;
				板.Modify();
			}
			new Tekla.Structures.Model.Model().CommitChanges();

			return true;
		}

		/// <summary>
		/// 组合板，支持使用不同线条分割出来的2块板
		/// </summary>
		/// <param name="板1"></param>
		/// <param name="拆分线1"></param>
		/// <param name="板2"></param>
		/// <param name="拆分线2"></param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool 板组合(ContourPlate 板1, ArrayList 拆分线1, ContourPlate 板2, ArrayList 拆分线2)
		{
			// A null merge result means the plates could not be joined; nothing is changed and
			// false is returned.
			ArrayList value = 轮廓点集合并(板1.Contour.ContourPoints, 拆分线1, 板2.Contour.ContourPoints, 拆分线2);
			if (value == null)
			{
				bool result = false;
				return result;
			}
			value = 轮廓点集清理点(value, true);
			// The joined plate copies 板1, so it keeps 板1's properties. 板2's fittings are moved
			// onto it before either source plate is deleted.
			ContourPlate board = Operation.CopyObject(板1, new Vector(0d, 0d, 0d)) as ContourPlate;
			board.Contour.ContourPoints = value;
			board.Modify();
			配件移动到零件(板2, board, true, true, true, true);
			板1.Delete();
			板2.Delete();
			new Tekla.Structures.Model.Model().CommitChanges();
			return true;
		}

		/// <summary>
		/// 所有边的偏移
		/// </summary>
		/// <param name="板"></param>
		/// <param name="偏移距离"></param>
		/// <param name="复制"></param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool 板偏移(ContourPlate 板, double 偏移距离 = 0, bool 复制 = false)
		{
			ContourPlate contourPlate = Operation.CopyObject(板, new Vector(0d, 0d, 0d)) as ContourPlate;
			// The offset points come from the original plate. With 复制 true, both the original and
			// the offset copy remain.
			contourPlate.Contour.ContourPoints = 轮廓点集偏移(板.Contour.ContourPoints, 偏移距离);
			contourPlate.Modify();
			if (!复制)
			{
				板.Delete();
			}
			new Tekla.Structures.Model.Model().CommitChanges();
			return true;
		}

		/// <summary>
		/// 将构件投影到任意平面
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool 零件投影到面(Part 零件, ArrayList 面点集)
		{
			bool result=false;
			// Only contour plates, polybeams and beams are handled; any other part returns false
			// without a commit.
			if (零件 is ContourPlate)
			{
				ContourPlate contourPlate = 零件 as ContourPlate;
				contourPlate.Contour.ContourPoints = 轮廓点集投影到面(contourPlate.Contour.ContourPoints, 面点集);
				contourPlate.Modify();
			}
			else if (零件 is PolyBeam)
			{
				PolyBeam polyBeam = 零件 as PolyBeam;
				polyBeam.Contour.ContourPoints = 轮廓点集投影到面(polyBeam.Contour.ContourPoints, 面点集);
				polyBeam.Modify();
			}
			else if (零件 is Beam)
			{
				Beam beam = 零件 as Beam;
				beam.StartPoint = 点投影到面(beam.StartPoint, 面点集);
				beam.EndPoint = 点投影到面(beam.EndPoint, 面点集);
				beam.Modify();
			}
			else
			{
				return result;
			}
			new Tekla.Structures.Model.Model().CommitChanges();
			result = true;
			return result;
		}

		/// <summary>
		/// 选择构件一个顶点，将其删除
		/// </summary>
		/// 一个面只剩3个顶点时，无法删除
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void 板顶点删除(ContourPlate 板, int 点序号)
		{
			// The contour is replaced before the count check. Below 3 points the plate is neither
			// modified nor committed, though its in-memory contour has already changed.
			板.Contour.ContourPoints = 轮廓点集移除点(板.Contour.ContourPoints, 点序号, 1);
			if (板.Contour.ContourPoints.Count >= 3)
			{
				板.Modify();
				new Tekla.Structures.Model.Model().CommitChanges();
			}
		}

		/// <summary>
		/// 选择构件一个顶点，添加1个顶点
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void 板顶点添加(ContourPlate 板, int 边序号, Point 点坐标)
		{
			板.Contour.ContourPoints = 轮廓点集插入点(板.Contour.ContourPoints, 边序号, 点坐标);
			板.Modify();
			new Tekla.Structures.Model.Model().CommitChanges();
		}

		/// <summary>
		/// 清理零件上多余的顶点
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void 零件顶点清理(Part 零件)
		{
			Beam beam;
			ArrayList value;
			if (零件 is ContourPlate)
			{
				ContourPlate contourPlate = 零件 as ContourPlate;
				// Plates are cleaned with the flag true, and polybeams below with false.
				contourPlate.Contour.ContourPoints = 轮廓点集清理点(contourPlate.Contour.ContourPoints, true);
				contourPlate.Modify();
				new Tekla.Structures.Model.Model().CommitChanges();
				return;
			}
			if (零件 is PolyBeam)
			{
				PolyBeam polyBeam = 零件 as PolyBeam;
				value = 轮廓点集清理点(polyBeam.Contour.ContourPoints, false);
				// With more than 2 points the polybeam is kept. With fewer than 2 it is left
				// unchanged and nothing is committed.
				if (value.Count > 2)
				{
					polyBeam.Contour.ContourPoints = value;
					polyBeam.Modify();
					new Tekla.Structures.Model.Model().CommitChanges();
					return;
				}
				if (value.Count != 2)
				{
					return;
				}
				// 只剩2个顶点时，用直梁替换弯折梁
				beam = new Beam();
				beam.StartPoint = value[0] as Point;
				beam.EndPoint = value[1] as Point;
				零件属性复制(零件, beam);
				beam.Insert();
				配件复制到零件(零件, beam, true, true, true, true);
				polyBeam.Delete();
				new Tekla.Structures.Model.Model().CommitChanges();
			}
		}


		/// <summary>
		/// 选择构件顶点并移动
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void 板顶点移动(ContourPlate 板, int 点序号, Point 点)
		{
			板.Contour.ContourPoints = 轮廓点集修改点(板.Contour.ContourPoints, 点序号, 点);
			板.Modify();
			new Tekla.Structures.Model.Model().CommitChanges();
		}

	}

}
