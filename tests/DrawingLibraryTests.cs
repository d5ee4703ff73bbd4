using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Tekla.Structures.Drawing;
using Tekla.Structures.Geometry3d;
using Xunit;
using TSM = Tekla.Structures.Model;

namespace ZENRERIX.Tests
{
    /// <summary>Builds stand-in models of purlins (beams along global X) with bolt groups, for the drawing tests.</summary>
    internal static class DrawingTestModel
    {
        private static string last;

        /// <summary>A fresh, open, empty model in a temporary folder (the previous one is removed).</summary>
        public static string Open()
        {
            if (last != null && Directory.Exists(last)) Directory.Delete(last, true);
            string dir = last = Path.Combine(Path.GetTempPath(), "zenrerix-fa-" + Guid.NewGuid().ToString("N"));
            TestKit.OpenModel(dir);
            return dir;
        }

        /// <summary>A C200*70 purlin from (0, y, z) along X, with one bolt group per array of bolt X positions.</summary>
        public static TSM.Beam Purlin(double length, double y, double z, params double[][] boltGroups)
        {
            var beam = new TSM.Beam(new Point(0, y, z), new Point(length, y, z));
            beam.Profile.ProfileString = "C200*70";
            beam.Material.MaterialString = "Q235B";
            Assert.True(beam.Insert());
            foreach (double[] xs in boltGroups)
            {
                var bolts = new TSM.BoltArray
                {
                    PartToBoltTo = beam,
                    PartToBeBolted = beam,
                    FirstPosition = new Point(xs[0], y, z),
                    SecondPosition = new Point(xs[0] + 1000, y, z),
                    BoltSize = 12,
                };
                for (int i = 1; i < xs.Length; i++) bolts.AddBoltDistX(xs[i] - xs[i - 1]);
                Assert.True(bolts.Insert());
            }
            return beam;
        }

        /// <summary>Joins a part to another's assembly by a shop weld.</summary>
        public static void Weld(TSM.Part main, TSM.Part secondary) =>
            Assert.True(new TSM.Weld { MainObject = main, SecondaryObject = secondary, ShopWeld = true }.Insert());

        public static List<T> All<T>(DrawingObjectEnumerator e)
        {
            var list = new List<T>();
            while (e.MoveNext()) if (e.Current is T t) list.Add(t);
            return list;
        }

        public static List<Drawing> Drawings(DrawingEnumerator e)
        {
            var list = new List<Drawing>();
            while (e.MoveNext()) list.Add(e.Current);
            return list;
        }
    }

    /// <summary>TS图纸: the drawing helpers the windows share, read back from the drawing stand-in.</summary>
    public class DrawingLibraryTests
    {
        private static View FrontView(out TSM.Beam beam)
        {
            DrawingTestModel.Open();
            beam = DrawingTestModel.Purlin(6000, 0, 0, new double[] { 50, 150 });
            var drawing = new AssemblyDrawing(beam.GetAssembly().Identifier);
            Assert.True(drawing.Insert());
            Assert.True(new DrawingHandler().SetActiveDrawing(drawing, false));
            Assert.True(View.CreateFrontView(drawing, new Point(), TS图纸.new_视图属性(0.05, 1000), out View view));
            return view;
        }

        [Fact]
        public void Dimension_chains_keep_one_point_per_column_and_offset_by_the_relative_point()
        {
            View view = FrontView(out _);
            var points = new PointList();
            foreach (Point p in new[] { new Point(0, 0, 0), new Point(0, -50, 0), new Point(100, 20, 0), new Point(100, -10, 0), new Point(300, 0, 0) })
                points.Add(p);

            StraightDimensionSet below = TS图纸.创建水平尺寸(view, points, 10, true, new Point(0, -200, 0));
            StraightDimensionSet above = TS图纸.创建水平尺寸(view, points, 10, false);

            // Below: the lowest point of each column; the set lies as far below the first kept point as the
            // relative point (150), plus 10.
            Assert.Equal(new[] { "(0.000, -50.000, 0.000)", "(100.000, -10.000, 0.000)", "(300.000, 0.000, 0.000)" },
                Array.ConvertAll(below.Points.ToArray(), p => p.ToString()));
            Assert.Equal(new Vector(0, -1000, 0), below.Direction);
            Assert.Equal(160, below.Distance, 6);
            // Above: the highest point of each column, at the plain distance.
            Assert.Equal(new[] { "(0.000, 0.000, 0.000)", "(100.000, 20.000, 0.000)", "(300.000, 0.000, 0.000)" },
                Array.ConvertAll(above.Points.ToArray(), p => p.ToString()));
            Assert.Equal(10, above.Distance);
            // Two points level with each other give no vertical dimension.
            Assert.Null(TS图纸.创建两点垂直尺寸(view, new Point(0, 0, 0), new Point(300, 0.4, 0), 10));
            Assert.Equal(2, DrawingTestModel.All<StraightDimensionSet>(view.GetAllObjects(typeof(StraightDimensionSet))).Count);
        }

        [Fact]
        public void Marks_go_on_the_drawing_part_and_clearing_removes_dimensions_then_views()
        {
            View view = FrontView(out TSM.Beam beam);
            Drawing drawing = view.GetDrawing();
            var part = TS图纸.模型对象到图纸模型对象(view, beam) as Part;
            Assert.Equal(beam.Identifier.ID, part.ModelIdentifier.ID);

            TS图纸.创建标记(part, new Point(3000, 0, 0), TS图纸.new_零件标记属性(part, new[] { "#5#", "MycP-" }, 0));
            TS图纸.创建两点水平尺寸(view, new Point(0, 0, 0), new Point(6000, 0, 0), 65);
            TS图纸.修改零件属性(drawing);

            Mark mark = Assert.Single(DrawingTestModel.All<Mark>(view.GetAllObjects(typeof(Mark))));
            Assert.Same(part, mark.MarkedObject);
            Assert.Equal(FrameTypes.None, mark.Attributes.Frame.Type);
            var content = new ArrayList();
            foreach (object e in mark.Attributes.Content) content.Add(e is PropertyElement p ? p.Value.Name : ((TextElement)e).Value);
            Assert.Equal(new object[] { "PART_POS", "P-" }, content.ToArray());
            Assert.Equal(Part.Representation.RealView, part.Attributes.Representation);

            TS图纸.清空标注对象(drawing);
            Assert.Empty(DrawingTestModel.All<StraightDimensionSet>(view.GetAllObjects()));
            Assert.Single(DrawingTestModel.All<Mark>(view.GetAllObjects()));
            TS图纸.清空视图(drawing);
            Assert.Empty(DrawingTestModel.All<View>(drawing.GetSheet().GetViews()));
        }
    }
}
