// Stand-in for Tekla.Structures.Dialog.UIControls.EnvironmentFiles (not Tekla's code): the folders
// property files are looked up in are the open model's folder (TEKLA_STANDIN_MODEL) and its
// "attributes" subfolder.
using System.Collections.Generic;
using System.IO;

namespace Tekla.Structures.Dialog.UIControls
{
    public static partial class EnvironmentFiles
    {
        public static List<string> GetStandardPropertyFileDirectories()
        {
            var dirs = new List<string>();
            string model = new Model.Model().GetInfo().ModelPath;
            if (model.Length > 0)
            {
                dirs.Add(model);
                dirs.Add(Path.Combine(model, "attributes"));
            }
            return dirs;
        }
    }
}
