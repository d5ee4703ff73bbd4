using System;
using System.Collections;
using System.IO;
using System.Linq;
using Tekla.Structures;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Xunit;

namespace ZENRERIX.Tests
{
    /// <summary>The Tekla library TS模型 and J2, on an open stand-in model, read back from it.</summary>
    public class TeklaLibraryTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "tekla-library-tests");

        public TeklaLibraryTests()
        {
            TestKit.OpenModel(folder);
        }

        public void Dispose()
        {
            TestKit.CloseModel(folder);
        }

        private static T[] All<T>() where T : ModelObject =>
            Enumerable.Range(1, 200).Select(i => new Model().SelectModelObject(new Identifier(i))).OfType<T>().ToArray();

        private static ContourPlate Plate(params double[] xy)
        {
            var plate = new ContourPlate();
            for (int i = 0; i < xy.Length; i += 2) plate.Contour.AddContourPoint(new ContourPoint(new Point(xy[i], xy[i + 1], 0), new Chamfer()));
            plate.Profile.ProfileString = "PL10";
            Assert.True(plate.Insert());
            return plate;
        }

        private static Beam Beam(double x1, double y1, double x2, double y2, string profile = "H300*150*6*9")
        {
            var beam = new Beam(new Point(x1, y1, 0), new Point(x2, y2, 0));
            beam.Profile.ProfileString = profile;
            Assert.True(beam.Insert());
            return beam;
        }

        private static string Outline(Part part)
        {
            var read = part.Identifier.ID == 0 ? part : (Part)new Model().SelectModelObject(part.Identifier);
            ArrayList points = ((ContourPlate)read).Contour.ContourPoints;
            return string.Join(" ", points.Cast<Point>().Select(q => Math.Round(q.X) + "," + Math.Round(q.Y)));
        }

        private static string XYZ(Point p) => Math.Round(p.X) + "," + Math.Round(p.Y) + "," + Math.Round(p.Z);

        [Fact]
        public void Picking_points_objects_and_plate_edges()
        {
            // PICK_POINTS answers come back in global coordinates; the picker gives them in the work plane.
            TS模型.置工作平面(new CoordinateSystem(new Point(100, 0, 0), new Vector(0, 1, 0), new Vector(-1, 0, 0)));
            Picker.Answers.Enqueue(new ArrayList { new Point(10, 0, 0) });
            Assert.Equal("100,10,0", XYZ((Point)TS模型.选择点(4)[0]));
            Assert.Empty(TS模型.选择点(0)); // the user's interrupt
            TS模型.置工作平面(new TransformationPlane());

            // The one selected plate is taken without a pick; the picked point lies inside edge 2.
            ContourPlate plate = Plate(0, 0, 400, 0, 400, 200, 0, 200);
            TS模型.选中对象(plate);
            Picker.Answers.Enqueue(new Point(400, 50, 0));
            ArrayList edge = TS模型.选择板边();
            Assert.Equal(new object[] { plate, 2 }, edge.ToArray());

            // With a beam selected, the plate is picked; a picked object of another type is refused.
            Beam beam = Beam(0, 500, 1000, 500);
            TS模型.选中对象(beam);
            Picker.Answers.Enqueue(plate);
            Assert.Equal(plate, TS模型.选择一个对象(new[] { typeof(ContourPlate) }));
            Picker.Answers.Enqueue(beam);
            Assert.Null(TS模型.选择一个对象(new[] { typeof(ContourPlate) }, false));
            Assert.Equal(new[] { plate.Identifier.ID }, new ModelObjectSelector().GetSelectedObjects().Cast<ModelObject>().Select(o => o.Identifier.ID));
        }

        [Fact]
        public void A_polyline_becomes_one_control_line_per_segment()
        {
            ArrayList lines = TS模型.创建多段线(new ArrayList { new Point(0, 0, 0), new Point(1000, 0, 0), new Point(1000, 500, 0) });
            Assert.Equal(new[] { "0,0,0 1000,0,0", "1000,0,0 1000,500,0" },
                All<ControlLine>().Select(l => XYZ(l.Line.Point1) + " " + XYZ(l.Line.Point2)));
            Assert.Equal(2, lines.Count);
        }

        [Fact]
        public void Plate_is_split_merged_and_offset()
        {
            ContourPlate plate = Plate(0, 0, 400, 0, 400, 200, 0, 200);
            var line = new ArrayList { new Point(200, 0, 0), new Point(200, 200, 0) };
            Assert.True(TS模型.板拆分(plate, line));
            ContourPlate[] halves = All<ContourPlate>();
            Assert.Equal(new[] { "200,0 400,0 400,200 200,200", "200,200 0,200 0,0 200,0" }, halves.Select(Outline));

            Assert.True(TS模型.板组合(halves[1], line, halves[0], line));
            ContourPlate merged = All<ContourPlate>().Single();
            Assert.Equal(80000, Area(merged));

            Assert.True(TS模型.板偏移(merged, 10));
            ContourPlate grown = All<ContourPlate>().Single();
            Assert.Equal(420 * 220, Area(grown));
        }

        private static double Area(ContourPlate plate)
        {
            ArrayList p = ((ContourPlate)new Model().SelectModelObject(plate.Identifier)).Contour.ContourPoints;
            double a = 0;
            for (int i = 0; i < p.Count; i++)
            {
                Point u = (Point)p[i], v = (Point)p[(i + 1) % p.Count];
                a += u.X * v.Y - v.X * u.Y;
            }
            return Math.Round(Math.Abs(a) / 2);
        }

        [Fact]
        public void Plate_edge_is_offset_and_extended()
        {
            ContourPlate plate = Plate(0, 0, 400, 0, 400, 200, 0, 200);
            Assert.True(TS模型.板边定长偏移(plate, 2, 50));
            Assert.Equal("0,0 450,0 450,200 0,200", Outline(plate));
            Assert.True(TS模型.板边延长到线(plate, 2, new Point(0, 300, 0), new Point(100, 300, 0)));
            Assert.Equal("0,0 450,0 450,300 0,200", Outline(plate));
        }

        [Fact]
        public void Beams_are_merged_into_one()
        {
            Beam first = Beam(0, 0, 1000, 0), second = Beam(1000, 0, 2000, 0);
            var weld = new Weld { MainObject = second, SecondaryObject = Plate(1500, -100, 1600, -100, 1600, 100, 1500, 100) };
            Assert.True(weld.Insert());
            Assert.True(TS模型.梁组合(first, new Point(1000, 0, 0), second, new Point(1000, 0, 0)));
            Beam merged = All<Beam>().Single();
            Assert.Equal(first.Identifier.ID, merged.Identifier.ID);
            Assert.Equal("0,0,0 2000,0,0", XYZ(merged.StartPoint) + " " + XYZ(merged.EndPoint));
            Assert.Equal(merged, ((Weld)new Model().SelectModelObject(weld.Identifier)).MainObject); // the weld went along

            // Two beams at an angle become one bent beam.
            merged.Delete();
            Beam x = Beam(0, 0, 1000, 0), y = Beam(1000, 0, 1000, 1000);
            Assert.True(TS模型.梁组合(x, new Point(1000, 0, 0), y, new Point(1000, 0, 0)));
            PolyBeam bent = All<PolyBeam>().Single();
            Assert.Equal("0,0,0 1000,0,0 1000,1000,0", string.Join(" ", bent.Contour.ContourPoints.Cast<Point>().Select(XYZ)));
            Assert.Empty(All<Beam>());

            // A chain of three beams, given out of order, becomes one new beam.
            bent.Delete();
            Beam a = Beam(0, 0, 1000, 0), b = Beam(2000, 0, 3000, 0), c = Beam(1000, 0, 2000, 0);
            TS模型.梁连续组合(new ArrayList { a, b, c });
            Beam chain = All<Beam>().Single();
            Assert.Equal("0,0,0 3000,0,0", XYZ(chain.StartPoint) + " " + XYZ(chain.EndPoint));
            Assert.Equal("H300*150*6*9", chain.Profile.ProfileString);
        }

        [Fact]
        public void Fittings_move_to_another_part()
        {
            ContourPlate from = Plate(0, 0, 400, 0, 400, 200, 0, 200), to = Plate(0, 0, 400, 0, 400, 200, 0, 300), other = Plate(0, 0, 100, 0, 100, 100, 0, 100);
            var bolt = new BoltArray { PartToBoltTo = from, PartToBeBolted = other, FirstPosition = new Point(50, 50, 0), SecondPosition = new Point(150, 50, 0), BoltSize = 20 };
            var weld = new Weld { MainObject = other, SecondaryObject = from };
            var cut = new BooleanPart { Father = from };
            cut.SetOperativePart(Plate(10, 10, 20, 10, 20, 20));
            var connection = new Connection();
            connection.SetPrimaryObject(from);
            connection.SetSecondaryObjects(new ArrayList { other });
            var seam = new Seam(); // the part as a secondary, swapped in place
            seam.SetPrimaryObject(other);
            seam.SetSecondaryObjects(new ArrayList { other, from });
            Assert.True(bolt.Insert() && weld.Insert() && cut.Insert() && connection.Insert() && seam.Insert());
            // A bolt made by a component belongs to it and stays on the old part.
            BaseComponent.Definitions["made"] = c => new[] { new BoltArray { PartToBoltTo = from, PartToBeBolted = other, FirstPosition = new Point(50, 150, 0), SecondPosition = new Point(150, 150, 0) } };
            try { Assert.True(new Component { Name = "made" }.Insert()); } finally { BaseComponent.Definitions.Clear(); }

            TS模型.配件移动到零件(from, to);
            var model = new Model();
            Assert.NotNull(from.GetBolts().Cast<BoltGroup>().Single().GetFatherComponent());
            Assert.Equal(to, ((BoltGroup)model.SelectModelObject(bolt.Identifier)).PartToBoltTo);
            Assert.Equal(to, ((Weld)model.SelectModelObject(weld.Identifier)).SecondaryObject);
            Assert.Equal(to, ((BooleanPart)model.SelectModelObject(cut.Identifier)).Father);
            Assert.Equal(to, ((Connection)model.SelectModelObject(connection.Identifier)).GetPrimaryObject());
            Assert.Equal(new ModelObject[] { other, to }, ((Seam)model.SelectModelObject(seam.Identifier)).GetSecondaryObjects().Cast<ModelObject>());
            Assert.Equal(1, from.GetChildren().GetSize());
            Assert.Equal(5, to.GetChildren().GetSize());
        }

        [Fact]
        public void Bolt_holes_become_cuts()
        {
            ContourPlate plate = Plate(0, 0, 400, 0, 400, 200, 0, 200);
            var bolt = new BoltArray { PartToBoltTo = plate, PartToBeBolted = plate, FirstPosition = new Point(100, 100, 0), SecondPosition = new Point(300, 100, 0), BoltSize = 20, Tolerance = 2 };
            bolt.AddBoltDistX(100);
            Assert.True(bolt.Insert());
            Assert.True(TS模型.螺栓孔转切割孔(bolt));
            TS模型.置工作平面(new TransformationPlane());

            Assert.Null(new Model().SelectModelObject(bolt.Identifier));
            BooleanPart[] cuts = plate.GetBooleans().Cast<BooleanPart>().ToArray();
            Assert.Equal(new[] { "89,89 111,89 111,111 89,111", "189,89 211,89 211,111 189,111" }, cuts.Select(c => Outline(c.OperativePart)));
            Assert.Equal("PL10", cuts[0].OperativePart.Profile.ProfileString);
            Assert.Equal(11, ((ContourPoint)((ContourPlate)cuts[0].OperativePart).Contour.ContourPoints[0]).Chamfer.X);
            Assert.Single(All<ContourPlate>()); // the hole outlines are gone
        }

        [Fact]
        public void Queries_bounding_box_assembly_parts_and_welded_parts()
        {
            Beam beam = Beam(0, 0, 1000, 0);
            ContourPlate plate = Plate(-100, -200, 0, -200, 0, 200, -100, 200);
            var bolt = new BoltArray { PartToBoltTo = plate, PartToBeBolted = plate, FirstPosition = new Point(-50, 0, 0), SecondPosition = new Point(-50, 100, 0), BoltSize = 20 };
            Assert.True(bolt.Insert());
            Assert.True(new Weld { MainObject = beam, SecondaryObject = plate, ShopWeld = true }.Insert());

            Assembly assembly = beam.GetAssembly();
            Assert.Equal(new[] { beam.Identifier, plate.Identifier }, TS模型.取构件所有零件(assembly).Cast<Identifier>());
            Assert.Equal(new[] { beam }, TS模型.取被焊零件(plate).ToArray());

            AABB box = TS模型.取边界框(assembly.Identifier);
            Assert.Equal("-100,-200,-150 1000,200,150", XYZ(box.MinPoint) + " " + XYZ(box.MaxPoint));
            Assert.Equal("-100,-200,-5 0,200,5", XYZ(TS模型.取边界框(plate.Identifier).MinPoint) + " " + XYZ(TS模型.取边界框(plate.Identifier).MaxPoint));

            // Selected parts of one assembly are listed once, as their assembly.
            TS模型.选中对象(new ArrayList { plate, beam });
            Assert.Equal(new[] { assembly.Identifier }, TS模型.取选中的构件());

            Tekla.Structures.Catalogs.CatalogHandler.Materials.Clear();
            Tekla.Structures.Catalogs.CatalogHandler.Materials.Add(new Tekla.Structures.Catalogs.MaterialItem { Name = "Q235B" });
            Tekla.Structures.Catalogs.CatalogHandler.Materials.Add(new Tekla.Structures.Catalogs.MaterialItem { Name = "C30", MaterialItemType = Tekla.Structures.Catalogs.MaterialItem.MaterialItemTypeEnum.MATERIAL_CONCRETE });
            Assert.Equal(new[] { "C30" }, TS模型.取材质列表(1));
            Directory.CreateDirectory(Path.Combine(folder, "attributes"));
            File.WriteAllText(Path.Combine(folder, "attributes", "standard.j1"), "");
            Assert.Equal(new[] { "standard" }, TS模型.取属性文件名称列表("*.j1"));
        }

        [Fact]
        public void Selection_filter_file_is_written_beside_the_model_path()
        {
            string file = new Model().GetInfo().ModelPath + "詈讥貣.SObjGrp"; // the name is a hidden text
            try
            {
                TS模型.创建过滤();
                Assert.Equal(4, File.ReadAllLines(file).Length);
                Assert.EndsWith("BOOLEAN_OR", File.ReadAllLines(file)[0]);
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void J2_puts_battens_between_two_angles()
        {
            string parameters = Path.Combine(folder, "J2.ini");
            File.WriteAllText(parameters, "[版本]\n参数文件版本号=20210823\n[钢板]\n钢板PartPrefix=B\n钢板零件号起始编号=1\n钢板厚度=10\n钢板宽度=200\n材料=Q345B\n" +
                                          "[角钢]\n单边加宽=20\n[焊接]\n焊接间距=150\n");
            Beam upper = Beam(0, 0, 1000, 0, "L100*10"), lower = Beam(0, 300, 1000, 300, "L100*10");
            Assert.True(J2.创建(parameters, upper, lower));

            Beam[] battens = All<Beam>().Where(b => b.Profile.ProfileString == "PL10*200").ToArray();
            Assert.Equal(new double[] { 50, 200, 350, 500, 650, 800, 950 }, battens.Select(b => Math.Round(b.StartPoint.X)).OrderBy(x => x));
            Assert.All(battens, b => Assert.Equal("B1Q345B", b.PartNumber.Prefix + b.PartNumber.StartNumber + b.Material.MaterialString));
            // Both angles and the seven battens shop-welded to them.
            Assert.Equal(9, TS模型.取构件所有零件(upper.GetAssembly()).Count);
            // Each batten runs from 20 past one angle to 20 past the other, in angle 1's system.
            Assert.All(battens, b => Assert.Equal(new double[] { 370, -70 }, new[] { b.StartPoint.Z, b.EndPoint.Z }));
            Assert.Equal("修改完成", Tekla.Structures.Model.Operations.Operation.Prompts.Last());
            Assert.Equal("0,0,0", XYZ(new Model().GetWorkPlaneHandler().GetCurrentTransformationPlane().TransformationMatrixToGlobal.Transform(new Point())));
        }
    }
}
