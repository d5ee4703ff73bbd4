using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.Operations;
using Tekla.Structures.Model.UI;
using Xunit;

namespace ZENRERIX.Tests
{
    /// <summary>Form_j8: bolt groups of the selected parts whose boxes meet, and selecting the object of a grid cell.</summary>
    public class BoltClashTests : OpenModelTests
    {
        /// <summary>Two bolts of size 20, 50 apart along X from x, through the part (Z -100..100).</summary>
        private static BoltArray Bolts(Part part, double x)
        {
            // The second position only sets the direction along X, so with one 50 spacing the
            // group has bolts at x and x + 50 and spans x - 10 to x + 60 for size 20.
            var bolts = new BoltArray { FirstPosition = new Point(x, 0, 0), SecondPosition = new Point(x + 100, 0, 0), BoltSize = 20, PartToBoltTo = part, PartToBeBolted = part };
            bolts.AddBoltDistX(50);
            Assert.True(bolts.Insert());
            return bolts;
        }

        /// <summary>
        /// Every cell value is cast to string, so the grid is expected to hold the ids as text.
        /// </summary>
        private static string[] Row(DataGridViewRow row) => row.Cells.Cast<DataGridViewCell>().Select(c => (string)c.Value).ToArray();

        [Fact]
        public void Check_lists_each_pair_of_meeting_bolt_groups_and_the_count()
        {
            using (var form = new Form_j8())
            {
                var grid = TestKit.Get<DataGridView>(form, "dataGridView1");
                TestKit.Call(form, "clashCheckButton_Click");
                // With nothing selected, the check ends on the no-selection prompt and fills no
                // rows.
                Assert.Equal("未选中任何对象", Operation.Prompts.Last());

                Beam clashing = InsertBeam(new Point(0, 0, 0), new Point(1000, 0, 0), "H200*100");
                // Groups at 100 and 150 span 90..160 and 140..210, so they overlap by 20.
                BoltArray a = Bolts(clashing, 100), b = Bolts(clashing, 150);
                Bolts(clashing, 600);
                Beam clear = InsertBeam(new Point(0, 1000, 0), new Point(1000, 1000, 0), "H200*100");
                Bolts(clear, 100);
                // Groups at 100 and 400 span 90..160 and 390..460, so this part gives no pair.
                Bolts(clear, 400);
                Beam enclosing = InsertBeam(new Point(0, 2000, 0), new Point(1000, 2000, 0), "H200*100");
                BoltArray inner = Bolts(enclosing, 100), outer = Bolts(enclosing, 80);
                // A second 50 spacing adds a bolt at 180, widening the outer group to 70..190 so
                // it fully holds the inner one.
                outer.AddBoltDistX(50);
                // The extra spacing must be written to the model before the check reads the group.
                Assert.True(outer.Modify());
                new ModelObjectSelector().Select(new ArrayList { clashing, clear, enclosing });
                TestKit.Call(form, "clashCheckButton_Click");
                // Boxes that overlap make a pair: x 140..210 meets 90..160, and 70..190 holds 90..160; 590..660 meets neither.
                Assert.Equal(2, grid.Rows.Count);
                // A row holds the part's id, then the ids of the two groups in the order they were
                // inserted.
                Assert.Equal(new[] { clashing.Identifier.ToString(), a.Identifier.ToString(), b.Identifier.ToString() }, Row(grid.Rows[0]));
                Assert.Equal(new[] { enclosing.Identifier.ToString(), inner.Identifier.ToString(), outer.Identifier.ToString() }, Row(grid.Rows[1]));
                // The pair count sits between the two fixed texts of the prompt.
                Assert.Equal(Hidden(71) + "2" + Hidden(81), Operation.Prompts.Last());

                // A rerun on the part without clashes clears the grid.
                new ModelObjectSelector().Select(new ArrayList { clear });
                TestKit.Call(form, "clashCheckButton_Click");
                // Rows from the previous run must not remain.
                Assert.Equal(0, grid.Rows.Count);
                Assert.Equal(Hidden(71) + "0" + Hidden(81), Operation.Prompts.Last());
            }
        }

        [Fact]
        public void Show_selects_the_object_whose_id_is_in_the_chosen_cell()
        {
            using (var form = new Form_j8())
            {
                form.Show();
                // With no current cell, the button only shows one message.
                Assert.Equal(new[] { Hidden(90) }, TestKit.Dialogs(() => TestKit.Call(form, "selectButton_Click")));

                Beam part = InsertBeam(new Point(0, 0, 0), new Point(1000, 0, 0), "H200*100");
                Bolts(part, 100);
                BoltArray b = Bolts(part, 150);
                new ModelObjectSelector().Select(new ArrayList { part });
                TestKit.Call(form, "clashCheckButton_Click");
                var grid = TestKit.Get<DataGridView>(form, "dataGridView1");
                // Column 2 holds the second group's id, so b is the object expected to be
                // selected.
                grid.CurrentCell = grid.Rows[0].Cells[2];
                TestKit.Call(form, "selectButton_Click");
                ModelObjectEnumerator selected = new ModelObjectSelector().GetSelectedObjects();
                // Exactly one object is selected, so the part selected for the check is no longer
                // in the selection.
                Assert.Equal(1, selected.GetSize());
                Assert.True(selected.MoveNext());
                Assert.Equal(b.Identifier, selected.Current.Identifier);
                form.Close();
            }
        }

        [Fact]
        public void MouseEnter_shows_the_tip_of_the_control_in_the_status_strip()
        {
            using (var form = new Form_j8())
            {
                // The tip is looked up from the sender's name, so a bare Button named with the id
                // is enough.
                TestKit.Call(form, "label_MouseEnter", new Button { Name = Hidden(100) }, EventArgs.Empty);
                // Line breaks are removed before comparing, so only the name and tip text count.
                Assert.Equal(Hidden(100) + Hidden(110), TestKit.Get<StatusStrip>(form, "statusStrip").Items[0].Text.Replace("\r\n", ""));
            }
        }
    }
}
