namespace ZENRERIX
{
    using System;
    
    
    public partial class Form_j17 : System.Windows.Forms.Form
    {
        internal static void InitializeRuntime()
        {
            tTeaqg1YOOCSSWoZkH.EJpVwyNWv9kXOcFtJi.snlmypGzkj1qS();
        }
        
        internal static bool ReturnTrue()
        {
            return true;
        }
        
        internal static bool ReturnFalse()
        {
            return false;
        }
        
        /// <summary>
        /// The argument must be an ArrayList; another list type throws InvalidCastException even
        /// though it has a Count, and null throws NullReferenceException.
        /// </summary>
        internal static int GetListCount(object h)
        {
            return ((System.Collections.ArrayList)(h)).Count;
        }
        
        /// <summary>
        /// h must be a string or null; any other type throws InvalidCastException before the prompt
        /// is set.
        /// </summary>
        internal static void SetPrompt(object h)
        {
            TS模型.置提示(((string)(h)));
        }
        
        /// <summary>
        /// m must lie in 0 to Count-1 or ArgumentOutOfRangeException is thrown; the item comes back
        /// as object for the caller to cast.
        /// </summary>
        internal static object GetListItem(object h, int m)
        {
            return ((System.Collections.ArrayList)(h))[m];
        }
        
        /// <summary>
        /// The CheckNN wrappers forward their arguments unconverted and return the callee's result,
        /// so type mismatches surface inside the called method; Check22 casts one argument itself.
        /// </summary>
        internal static bool Check01(object h, object m)
        {
            return CreateLineBetweenPoints(h, m);
        }
        
        internal static bool Check02(object h, object m)
        {
            return CreatePerpendicularLine(h, m);
        }
        
        /// <summary>
        /// The text comes back as object; callers cast it back to string.
        /// </summary>
        internal static object GetToolStripItemText(object h)
        {
            return ((System.Windows.Forms.ToolStripItem)(h)).Text;
        }
        
        /// <summary>
        /// A non-string argument throws InvalidCastException before 文本操作.到整数 is reached; null
        /// passes through as a null string.
        /// </summary>
        internal static int ParseInteger(object h)
        {
            return 文本操作.到整数(((string)(h)));
        }
        
        internal static bool Check03(object h, object m, int n)
        {
            return CreateDividedLine(h, m, n);
        }
        
        /// <summary>
        /// As with ParseInteger, a non-string throws InvalidCastException first; the result is a
        /// double.
        /// </summary>
        internal static double ParseNumber(object h)
        {
            return 文本操作.到数值(((string)(h)));
        }
        
        internal static bool Check04(object h, object m)
        {
            return CreateLineToFoundPoint(h, m);
        }
        
        internal static bool Check05(object h, object m)
        {
            return CreateFromObjectAxes(h, m);
        }
        
        internal static bool Check06(object h, bool m)
        {
            return CreatePolyline(h, m);
        }
        
        internal static bool Check07(object h, object m)
        {
            return CreateRectangle(h, m);
        }
        
        internal static bool Check08(object h, object m, object n, int o)
        {
            return CreateCircumscribedPolygon(h, m, n, o);
        }
        
        internal static bool Check09(object h, object m, object n, int o)
        {
            return CreateInscribedPolygon(h, m, n, o);
        }
        
        internal static bool Check10(object h, object m)
        {
            return CreateArcOnChord(h, m);
        }
        
        internal static bool Check11(object h)
        {
            return CreateArcThroughPoints(h);
        }
        
        internal static bool Check12(object h, object m)
        {
            return CreateCenteredArc(h, m);
        }
        
        internal static bool Check13(object h, object m)
        {
            return 按两点创建圆弧(h, m);
        }
        
        internal static bool Check14(object h, object m, object n, double o)
        {
            return ConnectAtNearestOffsetCorner(h, m, n, o);
        }
        
        internal static bool Check15(object h, object m, object n, double o)
        {
            return ConnectAtOffsetPlaneIntersection(h, m, n, o);
        }
        
        internal static bool Check16(object h, object m, object n, double o)
        {
            return FilletCircleAndLine(h, m, n, o);
        }
        
        internal static bool Check17(object h, object m, object n, object o)
        {
            return CreateCircleTangentToThreeLines(h, m, n, o);
        }
        
        internal static bool Check18(object h, object m, object n)
        {
            return 尝试三点创建(h, m, n);
        }
        
        internal static object SelectCadLineOrArc()
        {
            return CAD操作.选择线弧();
        }
        
        internal static bool Check19(object h)
        {
            return 检查线或弧(h);
        }
        
        /// <summary>
        /// A null element counts as empty, so {"a", null, "b"} gives "ab"; a null array throws
        /// ArgumentNullException.
        /// </summary>
        internal static object ConcatStrings(object h)
        {
            return string.Concat(((string[])(h)));
        }
        
        internal static System.RuntimeTypeHandle ResolveTypeHandle(int token)
        {
            return YX2mx3kBT6qBGZSQvB.HHqqlcuDMNDiv751JI.aco(token);
        }
        
        internal static System.Type GetTypeFromHandle(System.RuntimeTypeHandle h)
        {
            return System.Type.GetTypeFromHandle(h);
        }
        
        internal static bool Check20(object h)
        {
            return 检查直线或圆弧(h);
        }
        
        internal static bool Check21(object h, object m, object n)
        {
            return 平面处理(h, m, n);
        }
        
        /// <summary>
        /// m is cast to ModelObject here, so any other type throws InvalidCastException before
        /// 按坐标平面处理 runs.
        /// </summary>
        internal static bool Check22(object h, object m, object n)
        {
            return 按坐标平面处理(h, (Tekla.Structures.Model.ModelObject)(m), n);
        }
        
        /// <summary>
        /// Compares by value, not reference: two separate "ab" instances are equal, and null equals
        /// only null.
        /// </summary>
        internal static bool StringEquals(object h, object m)
        {
            return ((string)(h)) == ((string)(m));
        }
        
        /// <summary>
        /// Null is treated as empty: (null, "x") gives "x".
        /// </summary>
        internal static object ConcatTwoStrings(object h, object m)
        {
            return string.Concat(((string)(h)), ((string)(m)));
        }
        
        internal static object GetControlLineSegment(object h)
        {
            return ((Tekla.Structures.Model.ControlLine)(h)).Line;
        }
        
        internal static object GetSegmentStart(object h)
        {
            return ((Tekla.Structures.Geometry3d.LineSegment)(h)).Point1;
        }
        
        internal static object GetSegmentEnd(object h)
        {
            return ((Tekla.Structures.Geometry3d.LineSegment)(h)).Point2;
        }
        
        internal static bool ArePointsCollinear(object h, object m, object n)
        {
            return 三维图形.判断三点是否共线(((Tekla.Structures.Geometry3d.Point)(h)), ((Tekla.Structures.Geometry3d.Point)(m)), ((Tekla.Structures.Geometry3d.Point)(n)));
        }
        
        internal static object CreatePlanePoints(object h, object m, object n)
        {
            return 三维图形.创建面点集(((Tekla.Structures.Geometry3d.Point)(h)), ((Tekla.Structures.Geometry3d.Point)(m)), ((Tekla.Structures.Geometry3d.Point)(n)));
        }
        
        internal static bool IsPointOnPlane(object h, object m)
        {
            return 三维图形.判断点是否在面上(((Tekla.Structures.Geometry3d.Point)(h)), ((System.Collections.ArrayList)(m)));
        }
        
        internal static object GetParallelLine(object h, object m, double 偏移距离, object n)
        {
            return 三维图形.取平行线(((Tekla.Structures.Geometry3d.Point)(h)), ((Tekla.Structures.Geometry3d.Point)(m)), 偏移距离, ((Tekla.Structures.Geometry3d.Point)(n)));
        }
        
        internal static object GetLineIntersection(object h, object m, object n, object o)
        {
            return 三维图形.取线交点(((Tekla.Structures.Geometry3d.Point)(h)), ((Tekla.Structures.Geometry3d.Point)(m)), ((Tekla.Structures.Geometry3d.Point)(n)), ((Tekla.Structures.Geometry3d.Point)(o)));
        }
        
        internal static bool PointsEqual(object h, object m)
        {
            return ((Tekla.Structures.Geometry3d.Point)(h)) == ((Tekla.Structures.Geometry3d.Point)(m));
        }
        
        internal static double GetPointDistance(object h, object m)
        {
            return 三维图形.取两点距离(((Tekla.Structures.Geometry3d.Point)(h)), ((Tekla.Structures.Geometry3d.Point)(m)));
        }
        
        internal static object ProjectPointOnLine(object h, object m, object n)
        {
            return 三维图形.取点在线的投影点(((Tekla.Structures.Geometry3d.Point)(h)), ((Tekla.Structures.Geometry3d.Point)(m)), ((Tekla.Structures.Geometry3d.Point)(n)));
        }
        
        internal static object GetMirrorPoint(object h, object m)
        {
            return 三维图形.取镜像点(((Tekla.Structures.Geometry3d.Point)(h)), ((Tekla.Structures.Geometry3d.Point)(m)));
        }
        
        internal static object CreateControlCircle(object h, object m, object n)
        {
            return TS模型.创建圆(((Tekla.Structures.Geometry3d.Point)(h)), ((Tekla.Structures.Geometry3d.Point)(m)), ((Tekla.Structures.Geometry3d.Point)(n)));
        }
        
        internal static object GetCirclePoint1(object h)
        {
            return ((Tekla.Structures.Model.ControlCircle)(h)).Point1;
        }
        
        internal static object GetCirclePoint2(object h)
        {
            return ((Tekla.Structures.Model.ControlCircle)(h)).Point2;
        }
        
        internal static object GetCirclePoint3(object h)
        {
            return ((Tekla.Structures.Model.ControlCircle)(h)).Point3;
        }
        
        /// <summary>
        /// Two overloads of 三维图形.取圆上点 are used; this one takes three points,
        /// GetPointOnCircleByRadius takes a point, a double radius and two points.
        /// </summary>
        internal static object GetPointOnCircle(object h, object m, object n)
        {
            return 三维图形.取圆上点(((Tekla.Structures.Geometry3d.Point)(h)), ((Tekla.Structures.Geometry3d.Point)(m)), ((Tekla.Structures.Geometry3d.Point)(n)));
        }
        
        internal static object OffsetCircle(object h, object m, object n, double 偏移距离)
        {
            return 三维图形.圆偏移(((Tekla.Structures.Geometry3d.Point)(h)), ((Tekla.Structures.Geometry3d.Point)(m)), ((Tekla.Structures.Geometry3d.Point)(n)), 偏移距离);
        }
        
        internal static object GetCircleIntersections(object h, object m, object n, object o, object p, object q)
        {
            return 三维图形.取圆交点(((Tekla.Structures.Geometry3d.Point)(h)), ((Tekla.Structures.Geometry3d.Point)(m)), ((Tekla.Structures.Geometry3d.Point)(n)), ((Tekla.Structures.Geometry3d.Point)(o)), ((Tekla.Structures.Geometry3d.Point)(p)), ((Tekla.Structures.Geometry3d.Point)(q)));
        }
        
        internal static object GetPointOnCircleByRadius(object h, double 半径, object m, object n)
        {
            return 三维图形.取圆上点(((Tekla.Structures.Geometry3d.Point)(h)), 半径, ((Tekla.Structures.Geometry3d.Point)(m)), ((Tekla.Structures.Geometry3d.Point)(n)));
        }
        
        internal static object GetLineCircleIntersections(object h, object m, object n, object o, object p)
        {
            return 三维图形.取线与圆的交点(((Tekla.Structures.Geometry3d.Point)(h)), ((Tekla.Structures.Geometry3d.Point)(m)), ((Tekla.Structures.Geometry3d.Point)(n)), ((Tekla.Structures.Geometry3d.Point)(o)), ((Tekla.Structures.Geometry3d.Point)(p)));
        }
        
        /// <summary>
        /// Items are appended in the order the collection enumerates them; a null collection throws
        /// ArgumentNullException.
        /// </summary>
        internal static void AddListRange(object h, object m)
        {
            ((System.Collections.ArrayList)(h)).AddRange(((System.Collections.ICollection)(m)));
        }
        
        internal static object GetAngleBisector(object h, object m, object n)
        {
            return 三维图形.取角等分线(((Tekla.Structures.Geometry3d.Point)(h)), ((Tekla.Structures.Geometry3d.Point)(m)), ((Tekla.Structures.Geometry3d.Point)(n)));
        }
        
        /// <summary>
        /// Returns the index of the new item, which equals Count before the call: adding to a list
        /// of 2 returns 2.
        /// </summary>
        internal static int AddListItem(object h, object m)
        {
            return ((System.Collections.ArrayList)(h)).Add(m);
        }
        
        internal static double GetPointToLineDistance(object h, object m, object n)
        {
            return 三维图形.取点到线距离(((Tekla.Structures.Geometry3d.Point)(h)), ((Tekla.Structures.Geometry3d.Point)(m)), ((Tekla.Structures.Geometry3d.Point)(n)));
        }
        
        internal static object CreateControlLine(object h, object m)
        {
            return TS模型.创建直线(((Tekla.Structures.Geometry3d.Point)(h)), ((Tekla.Structures.Geometry3d.Point)(m)));
        }
        
        /// <summary>
        /// Scales each component: (1, 2, 0) times 3 gives (3, 6, 0); MultiplyVector gives the same
        /// product with the operands in the other order.
        /// </summary>
        internal static object ScaleVector(object h, double m)
        {
            return ((Tekla.Structures.Geometry3d.Vector)(h)) * m;
        }
        
        /// <summary>
        /// Adds componentwise: (1, 2, 0) plus (3, 1, 5) gives (4, 3, 5).
        /// </summary>
        internal static object AddPoints(object h, object m)
        {
            return ((Tekla.Structures.Geometry3d.Point)(h)) + ((Tekla.Structures.Geometry3d.Point)(m));
        }
        
        /// <summary>
        /// Subtracts componentwise in argument order: (5, 5, 0) minus (1, 2, 0) gives (4, 3, 0);
        /// swapping the arguments negates the result.
        /// </summary>
        internal static object SubtractPoints(object h, object m)
        {
            return ((Tekla.Structures.Geometry3d.Point)(h)) - ((Tekla.Structures.Geometry3d.Point)(m));
        }
        
        internal static object ProjectPointOnPlane(object h, object m)
        {
            return 三维图形.取点在面的投影点(((Tekla.Structures.Geometry3d.Point)(h)), ((System.Collections.ArrayList)(m)));
        }
        
        internal static object GetControlPlanePlane(object h)
        {
            return ((Tekla.Structures.Model.ControlPlane)(h)).Plane;
        }
        
        internal static object GetPlaneOrigin(object h)
        {
            return ((Tekla.Structures.Model.Plane)(h)).Origin;
        }
        
        /// <summary>
        /// AxisX and AxisY are the plane's in-plane directions; their cross product gives its
        /// normal.
        /// </summary>
        internal static object GetPlaneAxisX(object h)
        {
            return ((Tekla.Structures.Model.Plane)(h)).AxisX;
        }
        
        internal static object GetPlaneAxisY(object h)
        {
            return ((Tekla.Structures.Model.Plane)(h)).AxisY;
        }
        
        internal static object CreateCoordinateSystem(object h, object m, object n)
        {
            return TS模型.创建坐标系(((Tekla.Structures.Geometry3d.Point)(h)), ((Tekla.Structures.Geometry3d.Point)(m)), ((Tekla.Structures.Geometry3d.Point)(n)));
        }
        
        internal static object TransformPoint(object h, object m, object n)
        {
            return TS模型.点坐标转换(((Tekla.Structures.Geometry3d.Point)(h)), ((Tekla.Structures.Geometry3d.CoordinateSystem)(m)), ((Tekla.Structures.Geometry3d.CoordinateSystem)(n)));
        }
        
        /// <summary>
        /// The angle is in radians: Cosine(Math.PI) is -1, and 90 degrees must be passed as Math.PI
        /// / 2.
        /// </summary>
        internal static double Cosine(double h)
        {
            return System.Math.Cos(h);
        }
        
        /// <summary>
        /// Also radians: Sine(Math.PI / 2) is 1.
        /// </summary>
        internal static double Sine(double h)
        {
            return System.Math.Sin(h);
        }
        
        internal static object CreateTeklaLine(object h)
        {
            return ((ULine)(h)).CreatTEKLA();
        }
        
        internal static object CreateTeklaArc(object h)
        {
            return ((UArc)(h)).CreatTEKLA();
        }
        
        internal static object CreateCadLine(object h)
        {
            return ((ULine)(h)).CreatCAD();
        }
        
        internal static object CreateControlPlane(object h, object m, object n)
        {
            return TS模型.创建辅助面(((Tekla.Structures.Geometry3d.Point)(h)), ((Tekla.Structures.Geometry3d.Point)(m)), ((Tekla.Structures.Geometry3d.Point)(n)));
        }
        
        /// <summary>
        /// Order matters: X (1, 0, 0) cross Y (0, 1, 0) gives (0, 0, 1), while Y cross X gives (0,
        /// 0, -1).
        /// </summary>
        internal static object CrossVectors(object h, object m)
        {
            return ((Tekla.Structures.Geometry3d.Vector)(h)).Cross(((Tekla.Structures.Geometry3d.Vector)(m)));
        }
        
        internal static object MultiplyVector(double h, object m)
        {
            return h * ((Tekla.Structures.Geometry3d.Vector)(m));
        }
        
        internal static object GetLinePlaneIntersection(object h, object m, object n)
        {
            return 三维图形.取线与面交点(((Tekla.Structures.Geometry3d.Point)(h)), ((Tekla.Structures.Geometry3d.Point)(m)), ((System.Collections.ArrayList)(n)));
        }
        
        internal static void SetSegmentStart(object h, object m)
        {
            ((Tekla.Structures.Geometry3d.LineSegment)(h)).Point1 = ((Tekla.Structures.Geometry3d.Point)(m));
        }
        
        internal static void SetSegmentEnd(object h, object m)
        {
            ((Tekla.Structures.Geometry3d.LineSegment)(h)).Point2 = ((Tekla.Structures.Geometry3d.Point)(m));
        }
        
        /// <summary>
        /// Modify returns false when the update fails; the change shows in the model only after
        /// CommitChanges.
        /// </summary>
        internal static bool ModifyObject(object h)
        {
            return ((Tekla.Structures.Model.ModelObject)(h)).Modify();
        }
        
        internal static bool CommitModelChanges(object h)
        {
            return ((Tekla.Structures.Model.Model)(h)).CommitChanges();
        }
        
        /// <summary>
        /// Null for a control that has no parent.
        /// </summary>
        internal static object GetControlParent(object h)
        {
            return ((System.Windows.Forms.Control)(h)).Parent;
        }
        
        internal static void SelectControl(object h)
        {
            ((System.Windows.Forms.Control)(h)).Select();
        }
        
        internal static object GetControlName(object h)
        {
            return ((System.Windows.Forms.Control)(h)).Name;
        }
        
        /// <summary>
        /// Size is a struct, so this is a copy; changing it does not resize the control, which
        /// SetControlSize does.
        /// </summary>
        internal static System.Drawing.Size GetControlSize(object h)
        {
            return ((System.Windows.Forms.Control)(h)).Size;
        }
        
        internal static object WrapText(object h, object m, float 单行长度)
        {
            return 文本操作.自动换行(((System.Windows.Forms.Control)(h)), ((string)(m)), 单行长度);
        }
        
        /// <summary>
        /// Returns the strip's own collection, so items added through it appear on the strip.
        /// </summary>
        internal static object GetToolStripItems(object h)
        {
            return ((System.Windows.Forms.ToolStrip)(h)).Items;
        }
        
        /// <summary>
        /// m must lie in 0 to Count-1 or ArgumentOutOfRangeException is thrown.
        /// </summary>
        internal static object GetToolStripItemAt(object h, int m)
        {
            return ((System.Windows.Forms.ToolStripItemCollection)(h))[m];
        }
        
        internal static void SetToolStripItemText(object h, object m)
        {
            ((System.Windows.Forms.ToolStripItem)(h)).Text = ((string)(m));
        }
        
        /// <summary>
        /// Anything not implementing IDisposable throws InvalidCastException instead of being
        /// skipped.
        /// </summary>
        internal static void DisposeObject(object h)
        {
            ((System.IDisposable)(h)).Dispose();
        }
        
        /// <summary>
        /// Dispose(bool) is protected and reachable here because this is Form_j17 itself; true also
        /// releases managed resources such as child controls, false only unmanaged ones.
        /// </summary>
        internal static void DisposeForm(object h, bool m)
        {
            ((Form_j17)(h)).Dispose(m);
        }
        
        /// <summary>
        /// SuspendLayout calls nest: layout stays suspended until an equal number of ResumeLayout
        /// calls have run on the same control.
        /// </summary>
        internal static void SuspendControlLayout(object h)
        {
            ((System.Windows.Forms.Control)(h)).SuspendLayout();
        }
        
        /// <summary>
        /// Same call as SuspendControlLayout; each use adds one more level to resume.
        /// </summary>
        internal static void SuspendLayoutOf(object h)
        {
            ((System.Windows.Forms.Control)(h)).SuspendLayout();
        }
        
        /// <summary>
        /// The array is added in order; a null array throws ArgumentNullException.
        /// </summary>
        internal static void AddToolStripItems(object h, object m)
        {
            ((System.Windows.Forms.ToolStripItemCollection)(h)).AddRange(((System.Windows.Forms.ToolStripItem[])(m)));
        }
        
        /// <summary>
        /// Point here is System.Drawing.Point, not the Tekla type, and is passed by value.
        /// </summary>
        internal static void SetControlLocation(object h, System.Drawing.Point m)
        {
            ((System.Windows.Forms.Control)(h)).Location = m;
        }
        
        internal static void SetControlName(object h, object m)
        {
            ((System.Windows.Forms.Control)(h)).Name = ((string)(m));
        }
        
        internal static void SetControlSize(object h, System.Drawing.Size m)
        {
            ((System.Windows.Forms.Control)(h)).Size = m;
        }
        
        /// <summary>
        /// A negative value throws ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetControlTabIndex(object h, int m)
        {
            ((System.Windows.Forms.Control)(h)).TabIndex = m;
        }
        
        internal static void SetControlText(object h, object m)
        {
            ((System.Windows.Forms.Control)(h)).Text = ((string)(m));
        }
        
        internal static void SetToolStripItemName(object h, object m)
        {
            ((System.Windows.Forms.ToolStripItem)(h)).Name = ((string)(m));
        }
    }
}
