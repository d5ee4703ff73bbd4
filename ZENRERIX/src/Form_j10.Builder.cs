// Rest of Form_j10 (the model-building window): two INI helpers under the names the other pieces call, and the
// builder CreateTieRods, whose body was lost.
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Tekla.Structures.Dialog;
using Tekla.Structures.Dialog.UIControls;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace ZENRERIX
{
    public partial class Form_j10 : ApplicationFormBase
    {
        // INI reads and writes through the proxies of Form_j10.Proxies.cs.
        private static string ReadIniString(object section, object key, object defaultValue, object file) { return (string)ReadIniValue(section, key, defaultValue, file); }
        private static void WritePrivateProfileString(string section, string key, string value, string file) { WriteIniValue(section, key, value, file); }

        /// <summary>
        /// The builder behind OK. Only the wrappers it called survive (Form_j10.Proxies.cs, GetListCount to CommitChanges,
        /// in their order); this follows them and the fields the checks in Form_j10.Validation.cs guard. The picked parts are
        /// purlins in pick order, tied row by row: three part groups (prefix and start number for part and assembly,
        /// profile, material, class) for the straight tie rods of every bay (group 1), the zigzag diagonal of the last
        /// bay (group 2, a poly-beam) and the struts sleeving the last bay's rods (group 3); the bolt group makes the
        /// rod holes along each purlin, slotted by the check box with textBox33 as the slot length. The rows lie
        /// every textBox2 along the first purlin, or at the running sums of the textBox20 list when textBox2 is 0;
        /// rods sit textBox3 below the purlin top and stand out textBox1 and textBox4 at their ends, the diagonal
        /// sits textBox19 below the top. Everything is worked out in the first purlin's coordinate system.
        /// </summary>
        private void CreateTieRods()
        {
            Model model = new Model();
            ArrayList parts = TS模型.选择多个对象(1, null);
            for (int i = 1; i <= GetListCount(parts); i++)
            {
                if (!(GetListItem(parts, i - 1) is Beam))
                {
                    RemoveListItemAt(parts, i - 1);
                    i--;
                }
            }
            if (GetListCount(parts) < 2)
            {
                return;
            }
            object handler = GetWorkPlaneHandler(model);
            object oldPlane = GetCurrentPlane(handler);
            SetCurrentPlane(handler, new TransformationPlane((CoordinateSystem)GetCoordinateSystem(parts[0])));
            foreach (object part in parts)
            {
                SelectObject(part);
            }
            Beam first = (Beam)parts[0];
            double length = Absolute(first.EndPoint.X - first.StartPoint.X);
            List<double> rows = new List<double>();
            double spacing = ToNumber(textBox2.Text);
            if (spacing > 0)
            {
                for (double x = spacing; x < length; x += spacing)
                {
                    rows.Add(x);
                }
            }
            else
            {
                double x = 0;
                foreach (double step in (double[])ToDoubleArray(textBox20.Text))
                {
                    x += step;
                    if (x < length)
                    {
                        rows.Add(x);
                    }
                }
            }
            if (GetDoubleListCount(rows) > 0)
            {
                double rodDepth = ToNumber(textBox3.Text);
                foreach (object part in parts)
                {
                    InsertObject(创建孔(part, rows, rodDepth, length));
                }
                for (int i = 0; i + 1 < parts.Count; i++)
                {
                    foreach (double x in rows)
                    {
                        Point a = 取拉条点(parts[i], x, rodDepth);
                        Point b = 取拉条点(parts[i + 1], x, rodDepth);
                        Beam rod = 创建梁(a, b, textBox11, textBox10, textBox9, textBox8, textBox7, textBox6, textBox5);
                        SetOffsetDx(GetBeamStartOffset(rod), -ToNumber(textBox1.Text));
                        SetOffsetDx(GetBeamEndOffset(rod), ToNumber(textBox4.Text));
                        InsertObject(rod);
                        if (i + 2 == parts.Count)
                        {
                            InsertObject(创建梁(a, b, textBox27, textBox26, textBox25, textBox24, textBox23, textBox22, textBox21));
                        }
                    }
                }
                // The diagonal runs from the last bay's start to its end, crossing the bay at every row.
                PolyBeam diagonal = new PolyBeam();
                设置零件(diagonal, textBox18, textBox17, textBox16, textBox15, textBox14, textBox13, textBox12);
                ClearList(GetContourPoints(GetPolyBeamContour(diagonal)));
                List<double> stations = new List<double>(rows);
                stations.Insert(0, 0.0);
                stations.Add(length);
                for (int k = 0; k < stations.Count; k++)
                {
                    object purlin = parts[parts.Count - 1 - k % 2];
                    AddContourPoint(GetPolyBeamContour(diagonal), new ContourPoint(取拉条点(purlin, stations[k], ToNumber(textBox19.Text)), null));
                }
                InsertObject(diagonal);
            }
            SetCurrentPlane(handler, oldPlane);
            CommitChanges(model);
        }

        /// <summary>
        /// The point of a purlin's axis at x along the first purlin, moved along the purlin's own y axis to
        /// depth below its top (half the profile's first number, its height, above the axis).
        /// </summary>
        private static Point 取拉条点(object part, double x, double depth)
        {
            Beam beam = (Beam)part;
            double t = (x - beam.StartPoint.X) / (beam.EndPoint.X - beam.StartPoint.X);
            Point point = new Point(beam.StartPoint.X + (beam.EndPoint.X - beam.StartPoint.X) * t, beam.StartPoint.Y + (beam.EndPoint.Y - beam.StartPoint.Y) * t, beam.StartPoint.Z + (beam.EndPoint.Z - beam.StartPoint.Z) * t);
            double[] sizes = (double[])ExtractNumber(GetProfileString(GetPartProfile(beam)));
            Vector up = new Vector((Vector)GetAxisY(GetCoordinateSystem(beam)));
            up.Normalize((sizes.Length > 0 ? sizes[0] / 2 : 0) - depth);
            return new Point(point.X + up.X, point.Y + up.Y, point.Z + up.Z);
        }

        private void 设置零件(Part part, TextBox partPrefix, TextBox partStart, TextBox assemblyPrefix, TextBox assemblyStart, TextBox profile, TextBox material, TextBox partClass)
        {
            SetPartNumber(part, new NumberingSeries(partPrefix.Text, ToInteger(partStart.Text)));
            SetAssemblyNumber(part, new NumberingSeries(assemblyPrefix.Text, ToInteger(assemblyStart.Text)));
            SetProfileString(GetPartProfile(part), profile.Text);
            SetMaterialString(GetPartMaterial(part), material.Text);
            SetPartClass(part, partClass.Text);
            SetPositionDepth(GetPartPosition(part), Position.DepthEnum.MIDDLE);
        }

        private Beam 创建梁(Point start, Point end, TextBox partPrefix, TextBox partStart, TextBox assemblyPrefix, TextBox assemblyStart, TextBox profile, TextBox material, TextBox partClass)
        {
            Beam beam = new Beam();
            设置零件(beam, partPrefix, partStart, assemblyPrefix, assemblyStart, profile, material, partClass);
            SetBeamStartPoint(beam, start);
            SetBeamEndPoint(beam, end);
            return beam;
        }

        /// <summary>
        /// The rod holes of one purlin: a bolt array without bolts along the purlin at the rod points, the first
        /// hole at the first row, one spacing per following row.
        /// </summary>
        private BoltArray 创建孔(object part, List<double> rows, double depth, double length)
        {
            BoltArray holes = new BoltArray();
            SetBolt(holes, false);
            SetBoltStandard(holes, textBox30.Text);
            SetBoltSize(holes, ToNumber(textBox29.Text));
            SetBoltTolerance(holes, ToNumber(textBox28.Text));
            SetHole1(holes, checkBox1.Checked);
            if (checkBox1.Checked)
            {
                SetHoleType(holes, BoltGroup.BoltHoleTypeEnum.HOLE_TYPE_SLOTTED);
                SetSlottedHoleX(holes, ToNumber(textBox33.Text));
                SetSlottedHoleY(holes, 0);
            }
            SetBoltFirstPosition(holes, 取拉条点(part, 0, depth));
            SetBoltSecondPosition(holes, 取拉条点(part, length, depth));
            SetOffsetDx(GetBoltStartOffset(holes), rows[0]);
            AddBoltDistY(holes, 0);
            if (rows.Count == 1)
            {
                AddBoltDistX(holes, 0);
            }
            for (int k = 1; k < rows.Count; k++)
            {
                AddBoltDistX(holes, rows[k] - rows[k - 1]);
            }
            SetPartToBeBolted(holes, part);
            SetPartToBoltTo(holes, part);
            return holes;
        }
    }
}
