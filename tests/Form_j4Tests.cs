using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Tekla.Structures.Drawing;
using Xunit;
using TSM = Tekla.Structures.Model;
using View = Tekla.Structures.Drawing.View;

namespace ZENRERIX.Tests
{
    /// <summary>Form_j4, purlin assembly drawings: front view with mark and bolt dimensions, end section, top view for twins.</summary>
    public class Form_j4Tests
    {
        /// <summary>
        /// The model is opened before the form is built, so the window starts with an open model.
        /// The returned path is the folder under which the window keeps its Form_j4 parameter
        /// files.
        /// </summary>
        private static Form_j4 Open(out string model)
        {
            model = DrawingTestModel.Open();
            return new Form_j4();
        }

        /// <summary>
        /// Values go in as raw text, so the form's own parsing and checks run on them, including
        /// bad input such as "x".
        /// </summary>
        private static void Set(Form_j4 form, string name, string scale, string shortening, string widthLimit)
        {
            TestKit.Get<ComboBox>(form, "comboBox图纸名称").Text = name;
            TestKit.Get<TextBox>(form, "textBox比例").Text = scale;
            TestKit.Get<TextBox>(form, "textBox缩短长度").Text = shortening;
            TestKit.Get<TextBox>(form, "textBox宽度限制").Text = widthLimit;
        }

        private static TSM.Beam Marked(TSM.Beam beam, string mark)
        {
            // Coor_ID on the assembly is the mark the form compares against existing drawings. The
            // assert makes sure the later skip checks rest on a mark that was actually set.
            Assert.True(beam.GetAssembly().SetUserProperty("Coor_ID", mark));
            return beam;
        }

        /// <summary>
        /// The form works on the current model selection, so a failed selection would make every
        /// later assert meaningless.
        /// </summary>
        private static void Select(params TSM.ModelObject[] objects) =>
            Assert.True(new TSM.UI.ModelObjectSelector().Select(new ArrayList(objects)));

        private static List<AssemblyDrawing> Drawings() =>
            DrawingTestModel.Drawings(new DrawingHandler().GetDrawings()).Cast<AssemblyDrawing>().ToList();

        private static List<View> Views(Drawing d) => DrawingTestModel.All<View>(d.GetSheet().GetViews());

        /// <summary>
        /// The points keep their order, so the asserts check the sequence of points as well as the
        /// set.
        /// </summary>
        private static string Points(StraightDimensionSet set) =>
            string.Join(" ", set.Points.ToArray().Select(p => p.X + "," + p.Y));

        [Fact]
        public void Compute_draws_each_selected_purlin_with_mark_dimensions_and_section_and_a_top_view_for_twins()
        {
            Form_j4 form = Open(out string model);
            try
            {
                // The bolts sit at 50 and 150 near one end and at 5850 and 5950 near the other,
                // giving a chain of ends and bolts on a 6000 purlin.
                TSM.Beam single = Marked(DrawingTestModel.Purlin(6000, 0, 0, new double[] { 50, 150 }, new double[] { 5850, 5950 }), "P");
                TSM.Beam twin = Marked(DrawingTestModel.Purlin(6000, 2000, 0, new double[] { 100 }), "T");
                TSM.Beam twin2 = DrawingTestModel.Purlin(6000, 2000, 300, new double[] { 5900 });
                DrawingTestModel.Weld(twin, twin2);
                // twin2 is selected but the expected drawing is for twin's assembly. The weld
                // joins them into one assembly, and drawings are made per assembly.
                Select(single, twin2);
                Set(form, "檩条图", "20", "0", "0");

                TestKit.Call(form, "button创建_Click");

                List<AssemblyDrawing> drawings = Drawings();
                // One drawing per assembly, in the order the parts were selected.
                Assert.Equal(new[] { single.GetAssembly().Identifier.ID, twin.GetAssembly().Identifier.ID }, drawings.Select(d => d.AssemblyIdentifier.ID));
                Assert.All(drawings, d => Assert.Equal("檩条图", d.Name));
                // No drawing is left open after the run.
                Assert.Null(new DrawingHandler().GetActiveDrawing());

                // Single purlin: front view and the end section, side by side within the sheet.
                List<View> views = Views(drawings[0]);
                Assert.Equal(2, views.Count);
                View front = views[0], section = views[1];
                // A scale text of "20" becomes 1/20 = 0.05.
                Assert.Equal(0.05, front.Attributes.Scale);
                Assert.Equal("A", section.Name);
                Assert.True(front.Width + section.Width + 10 <= drawings[0].GetSheet().Width);
                // The front frame starts 5 from the sheet's left edge and the section starts where
                // the front ends. Together with the fit check above, this leaves at least 5 on the
                // right.
                Assert.Equal(5, front.Origin.X + front.FrameOrigin.X, 6);
                Assert.Equal(front.Origin.X + front.FrameOrigin.X + front.Width, section.Origin.X + section.FrameOrigin.X, 6);
                Assert.Equal("A", Assert.Single(DrawingTestModel.All<SectionMark>(front.GetAllObjects(typeof(SectionMark)))).Attributes.MarkName);

                Mark mark = Assert.Single(DrawingTestModel.All<Mark>(front.GetAllObjects(typeof(Mark))));
                Assert.Equal(single.Identifier.ID, mark.MarkedObject.ModelIdentifier.ID);
                Assert.Equal("PART_POS", ((TextElement)mark.Attributes.Content.Cast<object>().Single()).Value);

                // Bolt chain below (ends, bolts), rightmost point of each height on the right, overall length on a second row.
                List<StraightDimensionSet> dims = DrawingTestModel.All<StraightDimensionSet>(front.GetAllObjects(typeof(StraightDimensionSet)));
                // The second set takes the rightmost point at each height: 6000 at -100, 5950 at
                // 0, and 6000 at 100.
                Assert.Equal(new[] { "0,-100 50,0 150,0 5850,0 5950,0 6000,-100", "6000,-100 5950,0 6000,100", "0,-100 6000,-100" }, dims.Select(Points));
                // The overall length sits 60 further out than the first row: 65 + 60 = 125.
                Assert.Equal(new[] { 65.0, 65, 125 }, dims.Select(d => d.Distance));

                // Twin purlins: a top view besides; all parts drawn as real views.
                Assert.Equal(3, Views(drawings[1]).Count);
                Assert.All(DrawingTestModel.All<Part>(drawings[1].GetSheet().GetAllObjects(typeof(Part))),
                    p => Assert.Equal(Part.Representation.RealView, p.Attributes.Representation));

                // The drawing name joins the history list.
                Assert.Contains("檩条图", TestKit.Get<ComboBox>(form, "comboBox图纸名称").Items.Cast<string>());
            }
            finally { form.Close(); }
        }

        [Fact]
        public void Compute_skips_assemblies_whose_mark_already_has_a_drawing()
        {
            Form_j4 form = Open(out _);
            try
            {
                TSM.Beam drawn = Marked(DrawingTestModel.Purlin(3000, 0, 0), "K1");
                TSM.Beam sameMark = Marked(DrawingTestModel.Purlin(3000, 1000, 0), "K1");
                TSM.Beam fresh = Marked(DrawingTestModel.Purlin(3000, 2000, 0), "K2");
                TSM.Beam freshToo = DrawingTestModel.Purlin(3000, 2000, 300);
                DrawingTestModel.Weld(fresh, freshToo);
                // This drawing gives mark K1 a drawing, so both drawn and sameMark must be
                // skipped.
                Assert.True(new AssemblyDrawing(drawn.GetAssembly().Identifier) { Name = "old" }.Insert());
                TSM.Beam deleted = DrawingTestModel.Purlin(3000, 3000, 0);
                int deletedId = deleted.GetAssembly().Identifier.ID;
                Assert.True(new AssemblyDrawing(deleted.GetAssembly().Identifier) { Name = "gone" }.Insert());
                // The leftover drawing has no assembly. It must neither stop the run nor be
                // removed.
                deleted.Delete(); // its drawing stays behind
                // Two parts of one assembly, one with the mark of the existing drawing, one already drawn.
                Select(fresh, freshToo, sameMark, drawn);
                Set(form, "新图", "10", "0", "0");

                TestKit.Call(form, "button创建_Click");

                // Existing drawings keep their names and stay in place, and only the fresh
                // assembly is added.
                Assert.Equal(new[] { "old:" + drawn.GetAssembly().Identifier.ID, "gone:" + deletedId, "新图:" + fresh.GetAssembly().Identifier.ID },
                    Drawings().Select(d => d.Name + ":" + d.AssemblyIdentifier.ID));
            }
            finally { form.Close(); }
        }

        [Theory]
        [InlineData("0", "100", 700)]   // shrinks by 50 from 1000 until front + section + 10 fit 100
        [InlineData("0", "0", 1000)]    // no limit given: the sheet width, which fits at once
        [InlineData("500", "100", 500)] // a fixed shortening is kept even where it does not fit
        public void Front_view_shortening_shrinks_until_the_views_fit_the_width_limit(string shortening, string limit, double expected)
        {
            Form_j4 form = Open(out _);
            try
            {
                Select(Marked(DrawingTestModel.Purlin(12000, 0, 0, new double[] { 50, 150 }, new double[] { 6000 }, new double[] { 11850, 11950 }), "L"));
                Set(form, "长檩条", "20", shortening, limit);

                TestKit.Call(form, "button创建_Click");

                List<View> views = Views(Assert.Single(Drawings()));
                View front = views[0], section = views[1];
                // With limit 100 at 1:20, a length of 1000 gives a front of (12000 − 2·4850)/20 =
                // 115. A length of 700 gives (12000 − 2·5150)/20 = 85.
                Assert.Equal(expected, front.Attributes.Shortening.MinimumLength);
                // 12000 long, two stretches of 5850 between bolts cut down to the minimum length, at 1:20.
                Assert.Equal((12000 - 2 * (5850 - expected)) / 20, front.Width, 6);
                if (shortening == "0")
                    Assert.True(front.Width + section.Width + 10 <= (limit == "0" ? 420 : 100));
                // One step less shortening (length + 50) widens the front by 2·50/20 = 5 and no
                // longer fits. This proves 700 is the largest length that fits.
                if (limit == "100" && shortening == "0")
                    Assert.True(front.Width + 2 * 50 / 20.0 + section.Width + 10 > 100);
            }
            finally { form.Close(); }
        }

        [Fact]
        public void Front_view_shortening_stops_at_the_last_length_above_zero_when_the_views_never_fit()
        {
            Form_j4 form = Open(out _);
            try
            {
                TSM.Beam purlin = DrawingTestModel.Purlin(12000, 0, 0, new double[] { 50, 150 }, new double[] { 6000 }, new double[] { 11850, 11950 });
                purlin.Profile.ProfileString = "C200*100"; // at 1:1 its section alone takes the width limit
                // The profile change only counts once Modify succeeds.
                Assert.True(purlin.Modify());
                Select(Marked(purlin, "L"));
                Set(form, "长檩条", "1", "0", "100");

                TestKit.Call(form, "button创建_Click");

                // Shortening shrinks in steps of 50 and stops at 50, because the next step would
                // reach 0.
                Assert.Equal(50, Views(Assert.Single(Drawings()))[0].Attributes.Shortening.MinimumLength);
            }
            finally { form.Close(); }
        }

        [Fact]
        public void Parameter_files_are_saved_loaded_by_choosing_them_and_deleted()
        {
            Form_j4 form = Open(out string model);
            try
            {
                var files = TestKit.Get<ComboBox>(form, "comboBox参数文件");
                var name = TestKit.Get<TextBox>(form, "textBox参数文件名");
                Set(form, "图A", "25", "300", "500");
                name.Text = "p1";
                TestKit.Call(form, "button保存_Click");
                // Parameter files go to a Form_j4 folder under the model, named after the typed
                // name with the .Form_j4_param extension.
                Assert.True(File.Exists(model + @"\Form_j4\p1.Form_j4_param"));
                Assert.Contains("p1", files.Items.Cast<string>());

                // The inputs are cleared first, so the values checked below can only come from the
                // file.
                Set(form, "", "1", "", "");
                // Choosing an item loads it; no button is pressed.
                files.SelectedItem = "p1";
                Assert.Equal(new[] { "图A", "25", "300", "500" }, new[] { TestKit.Get<ComboBox>(form, "comboBox图纸名称").Text,
                    TestKit.Get<TextBox>(form, "textBox比例").Text, TestKit.Get<TextBox>(form, "textBox缩短长度").Text, TestKit.Get<TextBox>(form, "textBox宽度限制").Text });

                TestKit.Call(form, "button删除_Click");
                Assert.False(File.Exists(model + @"\Form_j4\p1.Form_j4_param"));
                Assert.DoesNotContain("p1", files.Items.Cast<string>());

                name.Text = "";
                Assert.Equal(new[] { "请输入参数文件名" }, TestKit.Dialogs(() => TestKit.Call(form, "button保存_Click")));
                // Checks before computing: a scale below 1, a width limit below 100.
                Set(form, "图A", "0", "0", "0");
                Assert.Equal(new[] { "比例不能小于 1" }, TestKit.Dialogs(() => TestKit.Call(form, "button创建_Click")));
                // The shortening text "x" is invalid and the width limit 50 is too small.
                Set(form, "图A", "20", "x", "50");
                Assert.Equal(new[] { "宽度限制不能小于 100" }, TestKit.Dialogs(() => TestKit.Call(form, "button创建_Click")));
                // The bad shortening text has already been replaced by 0 when the width check
                // refuses, so the shortening is read before the width limit is checked.
                Assert.Equal("0", TestKit.Get<TextBox>(form, "textBox缩短长度").Text);
                // Failed checks create no drawing.
                Assert.Empty(Drawings());
            }
            finally { form.Close(); }
        }

        [Fact]
        public void Mouse_enter_shows_the_hint_in_the_status_bar()
        {
            Form_j4 form = Open(out _);
            try
            {
                var compute = TestKit.Get<Button>(form, "button创建");
                TestKit.Call(form, "控件_MouseEnter", compute, EventArgs.Empty);
                // The hint comes from the j4 resource INI, in section 帮助, under the control's
                // name.
                string hint = new INI文件(Properties.Resources.j4).读("帮助", compute.Name);
                // The status text is the name, a full-width colon, and the hint. Line breaks are
                // dropped before comparing.
                Assert.Equal(compute.Name + "：" + hint, TestKit.Get<StatusStrip>(form, "statusStrip1").Items[0].Text.Replace("\r\n", ""));
            }
            finally { form.Close(); }
        }
    }
}
