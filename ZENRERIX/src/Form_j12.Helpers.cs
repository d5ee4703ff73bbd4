/*
 * Helper methods of the form: listing saved settings files in a combo box, mapping names through a
 * fixed chain of comparisons, toggling the visibility or highlighting of the entities held in
 * cadLines, and running the main action. The two toggle methods share cadLines, and each ends with
 * a single UpdateCad call, so the drawing refreshes once per toggle rather than once per entity.
 * Run_Click ties the flow together by validating input before it picks and creates beams and saves
 * settings.
 */
using System;
using System.Windows.Forms;
using AutoCAD;
using Tekla.Structures.Catalogs;

namespace ZENRERIX
{
    public partial class Form_j12 : Form
    {
        /// <summary>
        /// Tests name against each candidate in order and returns the Concat2 result for the first
        /// match; when no comparison succeeds, control reaches the default return at the end.
        /// </summary>
        private string ConvertName(string name)
        {
            if (StringEquals(name, "")) return (string)Concat2(name, "");
            if (StringEquals(name, "")) return (string)Concat2(name, "");
            if (StringEquals(name, "")) return (string)Concat2(name, "");
            if (StringEquals(name, "")) return (string)Concat2(name, "");
            if (StringEquals(name, "")) return (string)Concat2(name, "");
            if (StringEquals(name, "")) return (string)Concat2(name, "");
            if (StringEquals(name, "")) return (string)Concat2(name, "");
            if (StringEquals(name, "")) return (string)Concat2(name, "");
            if (StringEquals(name, "")) return (string)Concat2(name, "");
            if (StringEquals(name, "")) return (string)Concat2(name, "");
            if (StringEquals(name, "")) return (string)Concat2(name, "");
            if (StringEquals(name, "")) return (string)Concat2(name, "");
            if (StringEquals(name, "")) return (string)Concat2(name, "");
            if (StringEquals(name, "")) return (string)Concat2(name, "");
            if (StringEquals(name, "")) return (string)Concat2(name, "");
            if (StringEquals(name, "")) return (string)Concat2(name, "");
            if (StringEquals(name, "")) return (string)Concat2(name, "");
            if (StringEquals(name, "")) return (string)Concat2(name, "");
            if (StringEquals(name, "")) return (string)Concat2(name, "");
            if (StringEquals(name, "")) return (string)Concat2(name, "");
            if (StringEquals(name, "")) return (string)Concat2(name, "");
            if (StringEquals(name, "")) return (string)Concat2(name, "");
            if (StringEquals(name, "")) return (string)Concat2(name, "");
            if (StringEquals(name, "")) return (string)Concat2(name, "");
            if (StringEquals(name, "")) return (string)Concat2(name, "");
            if (StringEquals(name, "")) return (string)Concat2(name, "");
            if (StringEquals(name, "")) return (string)Concat2(name, "");
            if (StringEquals(name, "")) return (string)Concat2(name, "");
            if (StringEquals(name, "")) return (string)Concat2(name, "");
            if (StringEquals(name, "")) return (string)Concat2(name, "");
            if (StringEquals(name, "")) return (string)Concat2(name, "");
            if (StringEquals(name, "")) return (string)Concat2(name, "");
            return "";
        }

        private void FillFileList()
        {
            // Clearing first keeps repeated calls from stacking duplicate entries in the list.
            cbSettingsFile.Items.Clear();
            // The search pattern is built from settingsExtension, so only files with that
            // extension in settingsFolder are listed.
            string[] files = (string[])GetFiles(settingsFolder, Concat2("", settingsExtension));
            foreach (string file in files)
            {
                // Entries show the base name, without folder or extension.
                cbSettingsFile.Items.Add(GetFileNameWithoutExtension(file));
            }
        }

        private void SetOtherSide(bool enable)
        {
            if (enable)
            {
                // Counts from 1 and reads index i - 1, so each entry from 0 to Count - 1 is
                // visited once; an empty list skips the loop.
                for (int i = 1; i <= cadLines.Count; i++)
                {
                    // Entities made visible are also passed to UpdateEntity; the hiding branch
                    // below skips that call.
                    SetEntityVisible(cadLines[i - 1] as AcadEntity, true);
                    UpdateEntity(cadLines[i - 1] as AcadEntity);
                    fg.Text = "";
                }
            }
            else
            {
                for (int i = 1; i <= cadLines.Count; i++)
                {
                    SetEntityVisible(cadLines[i - 1] as AcadEntity, false);
                    fg.Text = "";
                }
            }
            // Runs after either branch, refreshing the drawing once per toggle.
            UpdateCad();
        }

        private void SetBottomRow(bool enable)
        {
            if (enable)
            {
                for (int i = 1; i <= cadLines.Count; i++)
                {
                    // Same 1-based walk as SetOtherSide, but this toggles highlighting instead of
                    // visibility.
                    HighlightEntity(cadLines[i - 1] as AcadEntity, true);
                    JEFRZhHO7E.Text = "";
                }
            }
            else
            {
                for (int i = 1; i <= cadLines.Count; i++)
                {
                    HighlightEntity(cadLines[i - 1] as AcadEntity, false);
                    JEFRZhHO7E.Text = "";
                }
            }
            UpdateCad();
        }

        private void Run_Click(object sender, EventArgs e)
        {
            // When validation fails, nothing is picked, created or saved.
            if (ValidateInput())
            {
                PickAndCreateBeams();
                // Settings are saved only after PickAndCreateBeams returns, so an exception thrown
                // there leaves them unsaved.
                SaveSettings("");
            }
        }
    }
}
