using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Tekla.Structures.Drawing;
using Tekla.Structures.Geometry3d;
using Xunit;
using TSM = Tekla.Structures.Model;
using View = Tekla.Structures.Drawing.View;

namespace ZENRERIX.Tests
{
    /// <summary>Plates (contour plates in the global XY plane) with bolt groups in a fresh stand-in model, for Form_j5 and Form_j9.</summary>
    internal static class PlateModel
    {
        /// <summary>A fresh, open, empty model: the folder "model" in a new temporary folder (the windows put their files beside it).</summary>
        public static string Open()
        {
            // A new GUID folder per call keeps tests from sharing files. The model is a subfolder,
            // so the windows' files land beside it inside the same temporary folder.
            string root = Path.Combine(Path.GetTempPath(), "zenrerix-fb-" + Guid.NewGuid().ToString("N"));
            string model = Path.Combine(root, "model");
            TestKit.OpenModel(model);
            Environment.CurrentDirectory = TestKit.ProgramFolder;
            return model;
        }

        /// <summary>Empties the stand-in model, closes it and removes the temporary folder.</summary>
        public static void Close(string model) => TestKit.CloseModel(Path.GetDirectoryName(model));

        /// <summary>A PL20 plate w by h from (x0, 0), with one bolt row at half height (bolt X positions relative to x0).</summary>
        public static TSM.ContourPlate Plate(double x0, double w, double h, string cls, string name, params double[] bolts)
        {
            var plate = new TSM.ContourPlate { Class = cls, Name = name };
            plate.Profile.ProfileString = "PL20";
            // The four corners run in order around the rectangle in the XY plane, which is what a
            // contour plate needs.
            foreach (var p in new[] { new Point(x0, 0, 0), new Point(x0 + w, 0, 0), new Point(x0 + w, h, 0), new Point(x0, h, 0) })
                plate.Contour.AddContourPoint(new TSM.ContourPoint(p, null));
            Assert.True(plate.Insert());
            if (bolts.Length > 0)
            {
                // The second position only sets the row direction along X. The bolt spacing comes
                // from the distances added below.
                var group = new TSM.BoltArray { PartToBoltTo = plate, PartToBeBolted = plate, BoltSize = 20,
                    FirstPosition = new Point(x0 + bolts[0], h / 2, 0), SecondPosition = new Point(x0 + bolts[0] + 1000, h / 2, 0) };
                // Positions become gaps between neighbours: bolts at 100 and 300 give one distance
                // of 200.
                for (int i = 1; i < bolts.Length; i++) group.AddBoltDistX(bolts[i] - bolts[i - 1]);
                Assert.True(group.Insert());
            }
            return plate;
        }

        /// <summary>
        /// Unlike the Form_j4 helper, a failed selection is not asserted here.
        /// </summary>
        public static void Select(params TSM.ModelObject[] parts) =>
            new TSM.UI.ModelObjectSelector().Select(new System.Collections.ArrayList(parts));

        public static List<SinglePartDrawing> Drawings()
        {
            var list = new List<SinglePartDrawing>();
            DrawingEnumerator e = new DrawingHandler().GetDrawings();
            while (e.MoveNext()) if (e.Current is SinglePartDrawing d) list.Add(d);
            return list;
        }

        public static List<T> Objects<T>(ViewBase view)
        {
            var list = new List<T>();
            DrawingObjectEnumerator e = view.GetAllObjects();
            while (e.MoveNext()) if (e.Current is T t) list.Add(t);
            return list;
        }

        /// <summary>The drawing settings the drawing creator reads (section 系统) written into an INI file.</summary>
        public static void DrawingSettings(string file, string scale)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, "[系统]\n出图布局方式=板图\n图纸属性=standard\n出图比例=" + scale + "\n");
        }

        /// <summary>
        /// Every line with "=" is taken regardless of its section. The key is the text before the
        /// first "=". The same key in two sections makes ToDictionary throw.
        /// </summary>
        public static Dictionary<string, string> Ini(string file) =>
            File.ReadAllLines(file).Where(l => l.Contains("=")).ToDictionary(l => l.Substring(0, l.IndexOf('=')), l => l.Substring(l.IndexOf('=') + 1));
    }

    /// <summary>Form_j5, single-part drawings of plates, created as the main window creates it.</summary>
    public class Form_j5Tests : IDisposable
    {
        // Paths as the window builds them; the hidden parts are the stand-in's digits.
        private readonly string model = PlateModel.Open();
        private string SettingsFolder => model + "2329424518";
        private string SettingsFile => SettingsFolder + "2330624518" + "23318";
        private string SavePath(string name) => SettingsFolder + "23396" + name + "23402" + "2451824526";
        private string LoadPath(string name) => SettingsFolder + "23488" + name + "23494" + "24518" + "23500";
        private Form_j5 form;

        /// <summary>
        /// Tests write their files before calling this, because the window reads history and
        /// parameter lists when it starts.
        /// </summary>
        private Form_j5 Open() => form = new Form_j5();

        /// <summary>
        /// xUnit makes a new instance per test, so each test gets its own model. The form is
        /// disposed before that model is removed.
        /// </summary>
        public void Dispose() { form?.Dispose(); PlateModel.Close(model); }

        private T Control<T>(string name) => TestKit.Get<T>(form, name);

        [Fact]
        public void Run_creates_a_single_part_drawing_with_view_dimensions_and_marks_for_each_selected_plate()
        {
            // A 400 × 300 plate with bolts at (100, 150) and (300, 150), the half height being
            // 150.
            TSM.ContourPlate plate = PlateModel.Plate(0, 400, 300, "懌", "P1", 100, 300);
            PlateModel.Select(plate);
            // The scale 20 written here shows up below as 0.05.
            PlateModel.DrawingSettings(SavePath("宽度"), "20");
            Open();
            Control<ComboBox>("historyComboBox").Text = "PL";
            Control<TextBox>("amountTextBox").Text = "2";

            Assert.Empty(TestKit.Dialogs(() => TestKit.Call(form, "runButton_Click")));

            SinglePartDrawing drawing = Assert.Single(PlateModel.Drawings());
            Assert.Equal(plate.Identifier.ID, drawing.PartIdentifier.ID);
            Assert.Equal("板图", drawing.Name);
            View view = Assert.IsType<View>(Assert.Single(PlateModel.Objects<DrawingObject>(drawing.GetSheet()).OfType<View>()));
            Assert.Equal(0.05, view.Attributes.Scale, 6);
            // Bolts present: the bolt row joins one edge chain, the other edges get their overall sizes.
            List<StraightDimensionSet> sets = PlateModel.Objects<StraightDimensionSet>(view);
            Assert.Equal(4, sets.Count);
            // This is the edge chain with both bolt points added to its two ends.
            Assert.Contains(sets, d => d.Points.Count == 4 && d.Points.Contains(new Point(100, 150, 0)) && d.Points.Contains(new Point(300, 150, 0)));
            List<Mark> marks = PlateModel.Objects<Mark>(view);
            Assert.Equal(2, marks.Count); // the part mark and the bolt group's mark
            Assert.Contains(marks, m => m.Attributes.Content.Cast<object>().OfType<TextElement>().Any(t => t.Value == "标记内容1"));
            // The values were saved under 宽度 before the drawing was made, and the progress prompts were shown.
            Assert.Equal("PL", PlateModel.Ini(SavePath("宽度"))["23440"]);
            // The prompt reports one plate done out of one selected part.
            Assert.Contains("完成板零件1块,选用1个零件", TSM.Operations.Operation.Prompts);
        }

        [Fact]
        public void Selection_takes_plates_of_the_class_one_per_name_without_a_drawing()
        {
            TSM.ContourPlate a = PlateModel.Plate(0, 400, 300, "懌", "N1");
            TSM.ContourPlate sameName = PlateModel.Plate(1000, 400, 300, "懌", "N1");
            TSM.ContourPlate otherClass = PlateModel.Plate(2000, 400, 300, "1", "N4");
            TSM.ContourPlate drawn = PlateModel.Plate(3000, 400, 300, "懌", "N2");
            TSM.ContourPlate drawnName = PlateModel.Plate(4000, 400, 300, "懌", "N2");
            TSM.ContourPlate e = PlateModel.Plate(5000, 400, 300, "懌", "N3");
            // N2 now has a drawing, so drawnName, which shares that name, is skipped.
            Assert.True(new SinglePartDrawing(drawn.Identifier).Insert());
            TSM.ContourPlate deleted = PlateModel.Plate(6000, 400, 300, "懌", "N5");
            Assert.True(new SinglePartDrawing(deleted.Identifier).Insert());
            deleted.Delete(); // its drawing stays behind
            // sameName repeats N1 and otherClass has another class; both are dropped.
            PlateModel.Select(a, sameName, otherClass, drawnName, e);

            // This is a static method, called on the type without a window.
            var ids = (List<Tekla.Structures.Identifier>)TestKit.Call(typeof(Form_j5), "取选中的板零件");

            // The result follows selection order.
            Assert.Equal(new[] { a.Identifier.ID, e.Identifier.ID }, ids.Select(i => i.ID));
        }

        [Fact]
        public void ValidateInput_needs_a_history_text_and_a_value_of_at_least_one()
        {
            Open();
            bool result = true;
            Control<ComboBox>("historyComboBox").Text = "";
            Assert.Equal(new[] { "23344" }, TestKit.Dialogs(() => result = (bool)TestKit.Call(form, "ValidateInput")));
            Assert.False(result);
            Control<ComboBox>("historyComboBox").Text = "PL";
            // Both zero and non-numeric text are refused.
            foreach (string value in new[] { "0", "x" })
            {
                Control<TextBox>("amountTextBox").Text = value;
                Assert.Equal(new[] { "23366" }, TestKit.Dialogs(() => result = (bool)TestKit.Call(form, "ValidateInput")));
                Assert.False(result);
            }
            Control<TextBox>("amountTextBox").Text = "1";
            Assert.Empty(TestKit.Dialogs(() => result = (bool)TestKit.Call(form, "ValidateInput")));
            Assert.True(result);
            // A failed check stops the run before anything is saved or drawn.
            Control<ComboBox>("historyComboBox").Text = "";
            TestKit.Dialogs(() => TestKit.Call(form, "runButton_Click"));
            Assert.False(File.Exists(SavePath("宽度")));
        }

        [Fact]
        public void Save_button_saves_the_values_under_the_typed_name_and_an_empty_name_is_refused()
        {
            // An empty file in the model folder is enough to appear in the option list.
            File.WriteAllText(Path.Combine(model, "23572"), ""); // an attribute file for the option list
            Open();
            Control<ComboBox>("historyComboBox").Text = "PL";
            Control<TextBox>("amountTextBox").Text = "3";
            Control<ComboBox>("optionComboBox").SelectedIndex = 0;
            Control<TextBox>("parameterNameTextBox").Text = "S1";

            TestKit.Call(form, "saveButton_Click");

            Dictionary<string, string> saved = PlateModel.Ini(SavePath("S1"));
            Assert.Equal("20210823", saved["23418"]);
            Assert.Equal("PL", saved["23440"]);
            Assert.Equal("3", saved["23460"]);
            // The saved option is the name of the chosen file.
            Assert.Equal("23572", saved["23476"]);

            Control<TextBox>("parameterNameTextBox").Text = "";
            Assert.Equal(new[] { "23902" }, TestKit.Dialogs(() => TestKit.Call(form, "saveButton_Click")));
        }

        [Fact]
        public void Choosing_a_parameter_set_loads_it_and_the_delete_button_removes_its_file()
        {
            File.WriteAllText(Path.Combine(model, "23572"), "");
            Directory.CreateDirectory(SettingsFolder);
            const string name = "235642451824526"; // the one file name the list's pattern matches
            File.WriteAllText(Path.Combine(SettingsFolder, name), "");
            File.WriteAllText(LoadPath(name), "[23508]\n23516=PL-9\n[23528]\n23536=23572\n[23548]\n23556=7\n");
            string deletePath = Path.Combine(SettingsFolder, name + "23928" + "2451824526");
            File.WriteAllText(deletePath, "");
            Open();
            var sets = Control<ComboBox>("parameterFileComboBox");
            // Only the file matching the list's pattern is listed.
            Assert.Equal(new object[] { name }, sets.Items.Cast<object>());

            sets.SelectedIndex = 0; // SelectedIndexChanged loads the set

            Assert.Equal("PL-9", Control<ComboBox>("historyComboBox").Text);
            Assert.Equal("7", Control<TextBox>("amountTextBox").Text);
            Assert.Equal(0, Control<ComboBox>("optionComboBox").SelectedIndex);
            Assert.Equal(name, Control<TextBox>("parameterNameTextBox").Text);

            TestKit.Call(form, "deleteButton_Click");
            // Delete removes the file built from the set name with its own suffix.
            Assert.False(File.Exists(deletePath));
        }

        [Fact]
        public void History_list_is_read_at_the_start_and_a_new_text_is_added_after_a_run()
        {
            Directory.CreateDirectory(SettingsFolder);
            File.WriteAllText(SettingsFile, "[23586]\n23594=PL-1" + "23606" + "PL-2\n");
            Open();
            var history = Control<ComboBox>("historyComboBox");
            Assert.Equal(new object[] { "PL-1", "PL-2" }, history.Items.Cast<object>());

            history.Text = "PL-3";
            // The new text is appended after the listed ones with the separators shown below.
            TestKit.Call(form, "AddToHistory");
            Assert.Equal("PL-1" + "23632" + "PL-2" + "23638" + "PL-3", PlateModel.Ini(SettingsFile)["23620"]);
            history.Text = "PL-1"; // a text already listed is not written again
            // Deleting the file proves a known text writes nothing: the file is not created again.
            File.Delete(SettingsFile);
            TestKit.Call(form, "AddToHistory");
            Assert.False(File.Exists(SettingsFile));
        }

        [Fact]
        public void Entering_a_control_shows_its_hint_in_the_status_bar()
        {
            Open();
            var button = Control<Button>("runButton");
            TestKit.Call(form, "ShowHint", button, EventArgs.Empty);
            // The status label shows the control's name followed by the hint text.
            Assert.Equal(button.Name + "23934", Control<ToolStripStatusLabel>("statusLabel").Text);
        }
    }
}
