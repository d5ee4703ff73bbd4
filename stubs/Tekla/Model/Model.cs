// Stand-in for Tekla.Structures.Model.Model (not Tekla's code): the host's model connection.
// GetInfo().ModelPath is the folder named by TEKLA_STANDIN_MODEL; with it unset no model is open.
using System;
using System.IO;

namespace Tekla.Structures.Model
{
    public class ModelInfo
    {
        public string ModelPath = "";
        public string ModelName = "";
    }

    public partial class Model
    {
        public static string OpenModelPath => Environment.GetEnvironmentVariable("TEKLA_STANDIN_MODEL") ?? "";

        public bool GetConnectionStatus() => OpenModelPath.Length > 0;

        public ModelInfo GetInfo()
        {
            string path = OpenModelPath.TrimEnd('/', '\\');
            return new ModelInfo { ModelPath = path, ModelName = path.Length == 0 ? "" : Path.GetFileName(path) };
        }
    }
}
