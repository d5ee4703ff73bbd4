/*
 * Holds the static geometry helpers and event handlers of Form_j17 for building Tekla model
 * objects. The helpers derive points from picked input and pass them to CreateControlCircle,
 * CreateControlPlane, ModifyObject or 平面处理, returning true only when that call yields a result.
 * The input can be two points plus a reference, a line plus a point, or a model object's
 * coordinate system. Each numbered 事件 handler forwards to one build or report method. The
 * MouseEnter and MouseLeave handlers show a control's wrapped hint text in the first status strip
 * item and then clear it.
 */
namespace ZENRERIX
{
    using System;
    using System.Collections;
    using System.Windows.Forms;

    using Tekla.Structures.Model;
    using Tekla.Structures.Geometry3d;

    using Point = Tekla.Structures.Geometry3d.Point;
    using Vector = Tekla.Structures.Geometry3d.Vector;

    public partial class Form_j17 : Form
    {
        // Builds a quarter arc from the first two points of the list, oriented by the reference object.
        private static bool 按两点创建圆弧(object h, object m)
        {
            // The caller must pass an ArrayList holding at least two Points; the distance between
            // them becomes the arc radius.
            ArrayList points = (ArrayList)h;
            Point first = points[0] as Point;
            Point second = points[1] as Point;
            double radius = Distance.PointToPoint(first, second);
            // The reference point m and the two points fix the local system; a null system means
            // no orientation could be built, so nothing is created.
            CoordinateSystem system = TS模型.创建坐标系(first, second, (Point)m);
            if (system == null)
            {
                return false;
            }

            // The two new end points lie at distance radius from the local origin, on −X and +Y,
            // and are converted out of the local system before use.
            first = new Point(-radius, 0d, 0d);
            first = TS模型.点坐标转换(first, system, null);
            Point third = new Point(0d, radius, 0d);
            third = TS模型.点坐标转换(third, system, null);

            if (CreateControlCircle(first, second, third) == null)
            {
                return false;
            }
            return true;
        }

        private static bool 检查线或弧(object h)
        {
            // A Tekla line is tried first; an empty result falls through to a Tekla arc, so the
            // check passes if either kind can be built from h.
            ULine line = new ULine(h);
            if (line.CreatTEKLA().Count == 0)
            {
                UArc arc = new UArc(h);
                return arc.CreatTEKLA() != null;
            }
            return true;
        }

        private static bool 检查直线或圆弧(object h)
        {
            // Same fallback as 检查线或弧, but against the CAD forms, where failure shows as null
            // rather than an empty list.
            ULine line = new ULine(h);
            if (line.CreatCAD() == null)
            {
                UArc arc = new UArc(h);
                return arc.CreatCADCircle() != null;
            }
            return true;
        }

        private static bool 尝试三点创建(object h, object m, object n)
        {
            return CreateControlPlane(h, m, n) != null;
        }

        // Builds a square frame of the given size at the foot point, perpendicular to the line.
        private static bool 创建方框(ControlLine h, Point m, double n = 1000d)
        {
            Point foot;
            Point side;
            // A point off the line gives its own perpendicular direction; a point on the line
            // needs a perpendicular found some other way.
            if (!三维图形.判断三点是否共线(h.Line.Point1, h.Line.Point2, m))
            {
                side = m;
                foot = 三维图形.取点在线的投影点(h.Line.Point1, h.Line.Point2, side);
            }
            else
            {
                foot = m;
                // Up to three reference points are tried in order, each only when the previous one
                // gave null.
                side = 三维图形.取垂线上点(h.Line.Point1, h.Line.Point2, m, new Point(0d, 0d, 0d));
                if (side == null)
                {
                    side = 三维图形.取垂线上点(h.Line.Point1, h.Line.Point2, m, new Point(1000d, 0d, 0d));
                    if (side == null)
                    {
                        side = 三维图形.取垂线上点(h.Line.Point1, h.Line.Point2, m, new Point(0d, 1000d, 0d));
                    }
                }
            }

            // The cross product of the side direction and the line direction is perpendicular to
            // both, so foot, side and normal span a plane square to the line.
            Point normal = (Point)AddPoints(foot, Vector.Cross(new Vector(side - foot), new Vector(h.Line.Point2 - h.Line.Point1)));
            // Scaling by n/2 over the length turns each offset into exactly n/2. For n = 1000 and
            // |foot−side| = 200 the factor is 2.5, so the corner moves 500 away from side.
            Point corner = (Point)AddPoints(foot, n / 2d / Distance.PointToPoint(foot, side) * new Vector(foot - side));
            corner = (Point)AddPoints(corner, n / 2d / Distance.PointToPoint(foot, normal) * new Vector(foot - normal));
            // From that corner, two edges of length n run toward side and toward normal, giving a
            // square of side n centred on the foot point.
            Point toSide = (Point)AddPoints(corner, n / Distance.PointToPoint(foot, side) * new Vector(side - foot));
            Point toNormal = (Point)AddPoints(corner, n / Distance.PointToPoint(foot, normal) * new Vector(normal - foot));

            return CreateControlPlane(corner, toSide, toNormal) != null;
        }

        // Moves the end of the line that lies farther from the reference point onto the foot point.
        private static bool 移至垂足(ControlLine h, Point m, Point n)
        {
            Point foot = 三维图形.取点在线的投影点(h.Line.Point1, h.Line.Point2, m);
            if (foot == null)
            {
                return false;
            }

            // When both ends are the same distance from n, Point2 is the one replaced.
            if (!(Distance.PointToPoint(h.Line.Point1, n) <= Distance.PointToPoint(h.Line.Point2, n)))
            {
                h.Line.Point1 = foot;
            }
            else
            {
                h.Line.Point2 = foot;
            }

            // The model is committed only after ModifyObject succeeds.
            if (!ModifyObject(h))
            {
                return false;
            }
            new Model().CommitChanges();
            return true;
        }

        private static bool 按坐标平面处理(object h, ModelObject m, object n)
        {
            ArrayList points = new ArrayList();
            // The three points are the object's origin plus points offset by 1000 times AxisX and
            // AxisY, which defines the object's XY plane for 平面处理.
            CoordinateSystem system = m.GetCoordinateSystem();
            points.Add(new Point(system.Origin));
            points.Add(new Point((Point)AddPoints(system.Origin, system.AxisX * 1000d)));
            points.Add(new Point((Point)AddPoints(system.Origin, system.AxisY * 1000d)));
            return 平面处理(h, points, n);
        }

        private void 事件01(object sender, EventArgs e)
        {
            // 事件01 and 事件02 share BuildFromPickedPoints and differ only in the flag they pass.
            BuildFromPickedPoints(true);
        }

        private void 事件02(object sender, EventArgs e)
        {
            BuildFromPickedPoints(false);
        }

        private void 事件03(object sender, EventArgs e)
        {
            CreateQuarterArc();
        }

        private void 事件04(object sender, EventArgs e)
        {
            CreateByTwoPoints();
        }

        private void 事件05(object sender, EventArgs e)
        {
            CreateByControlLine();
        }

        private void 事件06(object sender, EventArgs e)
        {
            CreateByTwoPointsAndCount();
        }

        private void 事件07(object sender, EventArgs e)
        {
            CreateByControlCircle();
        }

        private void 事件08(object sender, EventArgs e)
        {
            CreateByPointGroup();
        }

        private void 事件09(object sender, EventArgs e)
        {
            CreateByControlPlane();
        }

        private void 控件_MouseLeave(object sender, EventArgs e)
        {
            // Clearing on leave stops a stale hint from staying after the pointer moves off a
            // control.
            statusStrip1.Items[0].Text = "";
        }

        private void 事件10(object sender, EventArgs e)
        {
            CreateFillet();
        }

        private void 控件_MouseEnter(object sender, EventArgs e)
        {
            // Senders that are not Controls leave the status strip unchanged.
            Control control = sender as Control;
            if (control != null)
            {
                // Only the part returned by ExtractMatchedValue is shown, wrapped to the current
                // strip width.
                string text = ExtractMatchedValue(control.Text);
                text = 文本操作.自动换行(statusStrip1, text, statusStrip1.Size.Width);
                statusStrip1.Items[0].Text = text;
            }
        }

        private void 事件11(object sender, EventArgs e)
        {
            CreateTangentCircle();
        }

        private void 事件12(object sender, EventArgs e)
        {
            BuildFromPickedLine();
        }

        private void 事件13(object sender, EventArgs e)
        {
            BuildFromPickedSegmentByFirstCount();
        }

        private void 事件14(object sender, EventArgs e)
        {
            BuildFromPickedSegmentBySecondCount();
        }

        private void 事件15(object sender, EventArgs e)
        {
            BuildFromPickedLineOffset();
        }

        private void 事件16(object sender, EventArgs e)
        {
            BuildFromPickedPolygon();
        }

        private void 事件17(object sender, EventArgs e)
        {
            BuildFromPickedLineSide();
        }

        private void 事件18(object sender, EventArgs e)
        {
            ApplyValueToControlLine();
        }

        private void 事件19(object sender, EventArgs e)
        {
            ReportSelectedObjectCheck();
        }

        private void 事件20(object sender, EventArgs e)
        {
            ReportControlObjectCheck();
        }

        private void 事件21(object sender, EventArgs e)
        {
            CreatePlaneByThreePoints();
        }

        private void 事件22(object sender, EventArgs e)
        {
            ProcessPointsWithControlLine();
        }

        private void 事件23(object sender, EventArgs e)
        {
            ProcessControlPlaneAndLine();
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on the explicit disposing path; base.Dispose
            // runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
