using System;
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
    /// <summary>
    /// Form_j9, batch single-part drawings of plates, created as the main window creates it. Its folder is the
    /// model path + pluginName (Form_j9.StaticSetup.cs); the INI sections, keys and separators of Form_j9.cs are blank.
    /// The file list looks in the subfolder pluginName (the extension holds it), which nothing creates: the
    /// window opens only where that folder exists (on .NET Framework too), so the tests make it first.
    /// </summary>
    public class Form_j9Tests : IDisposable
    {
        private readonly string model = PlateModel.Open();
        /// <summary>The window's folder name, Form_j9.pluginName without its trailing backslash.</summary>
        private static readonly string Name = TestKit.Get<string>(typeof(Form_j9), "pluginName").TrimEnd('\\');
        /// <summary>
        /// The folder is joined to the model path without a separator, as the window joins it.
        /// </summary>
        private string Folder => model + Name + "/";
        /// <summary>
        /// The settings file sits in &lt;folder&gt;&lt;name&gt;&lt;Name&gt;/&lt;Name&gt;.ini. For
        /// example, "S1" gives &lt;folder&gt;S1&lt;Name&gt;/&lt;Name&gt;.ini.
        /// </summary>
        private string SettingsFile(string name) => Folder + name + Name + "/" + Name + ".ini";
        private Form_j9 form;

        public void Dispose() { form?.Dispose(); PlateModel.Close(model); }

        private T Control<T>(string name) => TestKit.Get<T>(form, name);

        private void Open()
        {
            Directory.CreateDirectory(Folder + Name);
            // Opening must show no dialog; it is the first check that the folder exists.
            Assert.Empty(TestKit.Dialogs(() => form = new Form_j9()));
        }

        /// <summary>A plate with the user properties the window selects by.</summary>
        private static TSM.ContourPlate Plate(double x0, string type, string code, params double[] bolts)
        {
            TSM.ContourPlate plate = PlateModel.Plate(x0, 400, 300, "1", "PL", bolts);
            // The selection goes by these two properties: the part type and the inventory code.
            plate.SetUserProperty("零件类型", type);
            plate.SetUserProperty("存货编码", code);
            return plate;
        }

        [Fact]
        public void Run_creates_the_single_part_drawing_of_each_selected_plate_through_Form_j5s_creator()
        {
            TSM.ContourPlate plate = Plate(0, "板/BOX", "C1", 100, 300);
            PlateModel.Select(plate);
            // The value 25 becomes the view scale 1/25 = 0.04 checked below.
            PlateModel.DrawingSettings(SettingsFile("2978"), "25");
            Open();
            Control<ComboBox>("cmbHistory").Text = "PL";
            Control<TextBox>("txtAmount").Text = "1";

            Assert.Empty(TestKit.Dialogs(() => Control<Button>("btnRun").PerformClick())); // the run button as the designer wires it

            SinglePartDrawing drawing = Assert.Single(PlateModel.Drawings());
            Assert.Equal(plate.Identifier.ID, drawing.PartIdentifier.ID);
            View view = Assert.Single(PlateModel.Objects<DrawingObject>(drawing.GetSheet()).OfType<View>());
            Assert.Equal(0.04, view.Attributes.Scale, 6);
            // The prompts are compared exactly, including the amount "1" set above.
            Assert.Equal(new[] { "2986" + "1" + "3000" + "1" + "3006", "3016" }, TSM.Operations.Operation.Prompts);
        }

        [Fact]
        public void Selection_takes_plates_one_per_inventory_code_without_a_drawing()
        {
            TSM.ContourPlate a = Plate(0, "板/BOX", "C1");
            TSM.ContourPlate sameCode = Plate(1000, "板/BOX", "C1");
            TSM.ContourPlate notPlate = Plate(2000, "H", "C4");
            TSM.ContourPlate drawn = Plate(3000, "板/BOX", "C2");
            TSM.ContourPlate drawnCode = Plate(4000, "板/BOX", "C2");
            TSM.ContourPlate e = Plate(5000, "板/BOX", "C3");
            Assert.True(new SinglePartDrawing(drawn.Identifier).Insert());
            TSM.ContourPlate deleted = Plate(6000, "板/BOX", "C5");
            Assert.True(new SinglePartDrawing(deleted.Identifier).Insert());
            deleted.Delete(); // its drawing stays behind
            // a and sameCode share C1, so only a is kept. notPlate has another type. drawnCode
            // shares C2 with a plate that already has a drawing. The orphan drawing of the deleted
            // plate must not count.
            PlateModel.Select(a, sameCode, notPlate, drawnCode, e);

            // The private static method is called by reflection.
            var ids = (List<Tekla.Structures.Identifier>)TestKit.Call(typeof(Form_j9), "取选中的板零件");

            Assert.Equal(new[] { a.Identifier.ID, e.Identifier.ID }, ids.Select(i => i.ID));
        }

        [Fact]
        public void ValidateInput_needs_a_filter_name_and_an_amount_of_at_least_one()
        {
            Open();
            // result starts true, so each False proves the method itself returned false.
            bool result = true;
            Control<ComboBox>("cmbHistory").Text = "";
            Assert.Equal(new[] { "请填写零件过滤名称" }, TestKit.Dialogs(() => result = (bool)TestKit.Call(form, "ValidateInput")));
            Assert.False(result);
            Control<ComboBox>("cmbHistory").Text = "PL";
            Control<TextBox>("txtAmount").Text = "0";
            Assert.Equal(new[] { "请输入有效的零件用量" }, TestKit.Dialogs(() => result = (bool)TestKit.Call(form, "ValidateInput")));
            Assert.False(result);
            Control<TextBox>("txtAmount").Text = "x";
            Assert.Equal(new[] { "请输入有效的零件用量" }, TestKit.Dialogs(() => result = (bool)TestKit.Call(form, "ValidateInput")));
            Assert.False(result);
            Control<TextBox>("txtAmount").Text = "2";
            Assert.True((bool)TestKit.Call(form, "ValidateInput"));
        }

        [Fact]
        public void Save_button_writes_the_values_under_the_typed_name_and_an_empty_name_is_refused()
        {
            // Saving does not create the folder, so the test makes it first.
            Directory.CreateDirectory(Path.GetDirectoryName(SettingsFile("S1")));
            Open();
            Control<ComboBox>("cmbHistory").Text = "PL";
            Control<TextBox>("txtAmount").Text = "3";
            Control<TextBox>("txtSaveName").Text = "S1";

            Control<Button>("btnSaveAs").PerformClick();

            // Version, filter, amount and option, each under the blank section and key.
            Assert.Equal(new[] { "[]", "=20210823", "=PL", "=3", "=" }, File.ReadAllLines(SettingsFile("S1")));

            Control<TextBox>("txtSaveName").Text = "";
            // An empty name is refused with one dialog and no file is written.
            Assert.Equal(new[] { "3030" }, TestKit.Dialogs(() => Control<Button>("btnSaveAs").PerformClick()));
        }

        [Fact]
        public void Choosing_a_settings_file_loads_it_and_the_third_button_deletes_its_file()
        {
            Directory.CreateDirectory(Folder + Name);
            // An empty name gives <folder><Name>/<Name>.ini, which the list shows as Name.
            File.WriteAllText(SettingsFile(""), "");
            Open();
            var files = Control<ComboBox>("cmbAttributeFile");
            Assert.Equal(new object[] { Name }, files.Items.Cast<object>());
            // These values are set first, so that the load is seen to clear them.
            Control<ComboBox>("cmbHistory").Text = "PL";
            Control<TextBox>("txtAmount").Text = "3";

            files.SelectedIndex = 0; // SelectedIndexChanged loads it

            Assert.Equal(Name, Control<TextBox>("txtSaveName").Text);
            Assert.Equal("", Control<ComboBox>("cmbHistory").Text); // read from the blank keys of the load path
            Assert.Equal("", Control<TextBox>("txtAmount").Text);

            // Deleting builds its own path, so the test creates a file there to watch it
            // disappear.
            string delete = Folder + "3050" + Name + "3056" + Name + "/" + Name + ".ini";
            Directory.CreateDirectory(Path.GetDirectoryName(delete));
            File.WriteAllText(delete, "");
            Control<Button>("btnDelete").PerformClick();
            Assert.False(File.Exists(delete));
        }

        [Fact]
        public void Pointing_at_a_control_shows_its_hint_in_the_status_bar()
        {
            Open();
            var button = Control<Button>("btnRun");
            TestKit.Call(form, "显示提示", button, EventArgs.Empty);
            // The status text is the control's name followed by a fixed suffix.
            Assert.Equal(button.Name + "3062", Control<ToolStripStatusLabel>("toolStripStatusLabel1").Text);
        }
    }
}
