using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Geometry3d;
using Line = Tekla.Structures.Geometry3d.Line;
using Point = Tekla.Structures.Geometry3d.Point;
using Vector = Tekla.Structures.Geometry3d.Vector;

namespace ZENRERIX
{
    public sealed partial class TS模型
    {

        /// <summary>
        /// 将 零件 的 旋转 偏移 设为 指定 角度。
        /// </summary>
        /// <param name="零件">欲进行 角度旋转 的 零件。</param>
        /// <param name="坐标系">旋转 后 设为 当前 工作平面 的 坐标系。</param>
        /// <param name="角度">欲旋转 的 角度。</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static public void 梁置旋转角度(Tekla.Structures.Model.Part 零件, CoordinateSystem 坐标系, double 角度)
        {
            // The plane is built before the part is modified but is applied only after Modify, so
            // the change to the part does not depend on which work plane the caller had set.
            Tekla.Structures.Model.TransformationPlane 临时坐标系 = new Tekla.Structures.Model.TransformationPlane(坐标系);

            // Re-read the part from the model by its Identifier so the rotation offset is applied
            // to the stored object, not to whatever state the caller's instance holds.
            Tekla.Structures.Model.Part 副本 = new Tekla.Structures.Model.Model().SelectModelObject(零件.Identifier) as Tekla.Structures.Model.Part;
            副本.Position.RotationOffset = 角度;
            副本.Modify();

            // The given coordinate system stays as the current work plane after this call returns.
            new Tekla.Structures.Model.Model().GetWorkPlaneHandler().SetCurrentTransformationPlane(临时坐标系);
            new Tekla.Structures.Model.Model().CommitChanges();
        }


        /// <summary>
        /// 在 折梁 中 的 指定 位置 插入 点；直梁 则 先 转为 折梁 再 插入。返回 成功 与否。
        /// </summary>
        /// <param name="零件">欲 插入点 的 梁 或 折梁。</param>
        /// <param name="边序号">欲插入 点 的 位置。</param>
        /// <param name="点">欲 插入 的 点。</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static public bool 梁顶点添加(Tekla.Structures.Model.Part 零件, int 边序号, Tekla.Structures.Geometry3d.Point 点)
        {
            if (零件 is Tekla.Structures.Model.Beam)                                              //直梁 转为 折梁 后 增点
            {
                Tekla.Structures.Model.Beam 待增点梁 = 零件 as Tekla.Structures.Model.Beam;
                Tekla.Structures.Model.PolyBeam 待加点折梁 = new Tekla.Structures.Model.PolyBeam();
                待加点折梁.Contour.AddContourPoint(new ContourPoint(待增点梁.StartPoint, new Chamfer()));
                待加点折梁.Contour.AddContourPoint(new ContourPoint(待增点梁.EndPoint, new Chamfer()));
                待加点折梁.Contour.ContourPoints = 轮廓点集插入点(待加点折梁.Contour.ContourPoints, 边序号, 点);
                // Two points or fewer means the point was not inserted. Returning here, before
                // Insert, leaves the original straight beam untouched.
                if (待加点折梁.Contour.ContourPoints.Count <= 2)
                    return false;
                待加点折梁.Profile.ProfileString = 待增点梁.Profile.ProfileString;       //沿用 原梁 属性
                待加点折梁.Material = 待增点梁.Material;
                待加点折梁.Class = 待增点梁.Class;
                待加点折梁.Name = 待增点梁.Name;
                待加点折梁.Finish = 待增点梁.Finish;
                待加点折梁.Position = 待增点梁.Position;
                // The new bent beam must exist in the model before fittings can be copied to it.
                // The straight beam is deleted only after that, because it is the source of the
                // copy.
                待加点折梁.Insert();
                配件复制到零件(待增点梁, 待加点折梁, true, true, true, true);
                零件.Delete();                                                               //清除 原有 直梁
            }
            else if (零件 is Tekla.Structures.Model.PolyBeam)                                    //折梁 直接 增点
            {
                Tekla.Structures.Model.PolyBeam 折梁 = 零件 as Tekla.Structures.Model.PolyBeam;
                折梁.Contour.ContourPoints = 轮廓点集插入点(折梁.Contour.ContourPoints, 边序号, 点);
                折梁.Modify();
            }
            else
                return false;
            // A single commit covers both branches, so the model sees the change only once the
            // beam is fully replaced or modified.
            new Tekla.Structures.Model.Model().CommitChanges();
            return true;
        }

        /// <summary>
        /// 将 零件1 的 截面、材质、类别、名称、表面处理、位置 及 编号 复制 到 零件2。
        /// </summary>
        /// <param name="零件1">属性 来源 零件。</param>
        /// <param name="零件2">属性 目标 零件。</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static public void 零件属性复制(Tekla.Structures.Model.Part 零件1, Tekla.Structures.Model.Part 零件2)
        {
            零件2.Profile.ProfileString = 零件1.Profile.ProfileString;
            零件2.Material = 零件1.Material;
            零件2.Class = 零件1.Class;
            零件2.Name = 零件1.Name;
            零件2.Finish = 零件1.Finish;
            零件2.Position = 零件1.Position;
            零件2.PartNumber = 零件1.PartNumber;
            零件2.AssemblyNumber = 零件1.AssemblyNumber;
        }

        /// <summary>
        /// 将 折梁 中指定 位置 的 节点 移除；仅剩 两点 时 转为 直梁。返回 成功 与否。
        /// </summary>
        /// <param name="折梁">欲移除 节点 的 折梁。</param>
        /// <param name="点序号">欲移除 节点 的 序号。</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static public bool 梁顶点删除(Tekla.Structures.Model.PolyBeam 折梁, int 点序号)
        {
            // Index 0 is refused, so the start node of the bent beam is never removed.
            if (点序号 == 0)
                return false;
            System.Collections.ArrayList 项点 = 轮廓点集移除点(折梁.Contour.ContourPoints, 点序号, 1);
            // A bent beam with three or more points left stays a bent beam. With fewer than two,
            // neither branch runs, the beam is left as it was, and the method still returns true.
            if (项点.Count > 2)
            {
                折梁.Contour.ContourPoints = 项点;
                折梁.Modify();
            }
            else if (项点.Count == 2)                                                     //剩 两点 则 转为 直梁
            {
                Tekla.Structures.Model.Beam 待移除点梁 = new Tekla.Structures.Model.Beam();
                // The first two remaining contour points become the start and end of the new
                // straight beam, in contour order.
                待移除点梁.StartPoint = 项点[0] as Point;
                待移除点梁.EndPoint = 项点[1] as Point;
                待移除点梁.Profile.ProfileString = 折梁.Profile.ProfileString;
                待移除点梁.Material = 折梁.Material;
                待移除点梁.Class = 折梁.Class;
                待移除点梁.Name = 折梁.Name;
                待移除点梁.Finish = 折梁.Finish;
                待移除点梁.Position = 折梁.Position;
                待移除点梁.Insert();
                // The straight beam takes the fittings before the bent beam is deleted, so nothing
                // is lost in the swap.
                配件复制到零件(折梁, 待移除点梁, true, true, true, true);
                折梁.Delete();                                                            //清除 原有 折梁
            }
            new Tekla.Structures.Model.Model().CommitChanges();
            return true;
        }

        /// <summary>
        /// 将 梁 延伸 到面 指定 点集。
        /// </summary>
        /// <param name="梁">欲进行 延伸 的 梁。</param>
        /// <param name="面点集">欲被 延伸 到 的 面 节点 集合。</param>
        /// <remarks>注意，梁 距 交点 较近 的 端点 将 移至 交点。</remarks>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static public bool 梁延伸到面(Tekla.Structures.Model.Beam 梁, System.Collections.ArrayList 面点集)
        {
            Tekla.Structures.Geometry3d.Point 交点 = (Tekla.Structures.Geometry3d.Point)三维图形.取线与面交点(梁.StartPoint, 梁.EndPoint, 面点集);
            if (!(交点 == null))
            {
                // Only the end nearer the intersection moves. On a tie the end point moves. For a
                // beam from (0,0,0) to (5000,0,0) and a plane crossing at x=6000, the end point
                // goes to x=6000.
                if (Distance.PointToPoint(交点, 梁.StartPoint) < Distance.PointToPoint(交点, 梁.EndPoint))
                    梁.StartPoint = 交点;
                else
                    梁.EndPoint = 交点;
                // Modify is called only when an intersection exists. With no intersection the beam
                // is left unchanged and false is returned.
                梁.Modify();
                new Tekla.Structures.Model.Model().CommitChanges();
                return true;
            }
            return false;
        }

        /// <summary>
        /// 将 梁 集合 批量 延伸 到面 指定 点集。
        /// </summary>
        /// <param name="梁集合">欲进行 延伸 的 梁集合。</param>
        /// <param name="面点集">欲被 延伸 到 的 面 节点 集合。</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static public void 梁批量延伸到面(ArrayList 梁集合, System.Collections.ArrayList 面点集)
        {
            // Every item must be a Beam or null. Any other type makes the foreach cast throw.
            foreach (Tekla.Structures.Model.Beam tmp in 梁集合)
                if (tmp != null)
                    梁延伸到面(tmp, 面点集);
        }

        /// <summary>
        /// 将 梁 集合 批量 延伸 到线 所在 的 竖直 面。
        /// </summary>
        /// <param name="梁集合">欲进行 延伸 的 梁集合。</param>
        /// <param name="线起点">线 的 起点。</param>
        /// <param name="线终点">线 的 终点。</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static public void 梁批量延伸到线(ArrayList 梁集合, Tekla.Structures.Geometry3d.Point 线起点, Tekla.Structures.Geometry3d.Point 线终点)
        {
            ArrayList 面点集 = new ArrayList();                                 //延伸轮廓准备
            面点集.Add(线起点);
            面点集.Add(线终点);
            // A third point 1000 above the line start gives a vertical plane that contains the
            // line. The line must not be vertical, or the three points fall on one line.
            面点集.Add(new Tekla.Structures.Geometry3d.Point(线起点.X, 线起点.Y, 线起点.Z + 1000));
            // Items must be Beam or null, as in the batch extend to a plane.
            foreach (Tekla.Structures.Model.Beam tmp in 梁集合)
                if (tmp != null)
                    梁延伸到面(tmp, 面点集);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static public void 取板路径方向()
        {
            Type[] 类型 = new Type[1];
            类型[0] = typeof(Tekla.Structures.Model.ContourPlate);
            Tekla.Structures.Model.ModelObject selectedModelObject = 选择一个对象(类型, true, (string)null);
            if (selectedModelObject == null)
                return;
            Tekla.Structures.Model.ContourPlate Selected = selectedModelObject as Tekla.Structures.Model.ContourPlate;
            // Only a sign of exactly 1 picks the first message. Zero and negative values both show
            // the second one.
            if (Math.Sign(平面图形.取多边形路径方向(点集坐标转换(Selected.Contour.ContourPoints, null, Selected.GetCoordinateSystem()))) == 1)
                MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(8572));
            else
                MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(8610));
        }
    }
}
