// Stand-in for .NET Framework 4.8's System.IO.Directory behaviour under Mono, for Form_j3 only (like
// ZENRERIX.Marshal for the COM table). On .NET Framework, GetFiles(path, "") returns no files; Mono 6.8
// throws ArgumentException ("Invalid path"), so the window could not open. Everything else is passed on.
namespace ZENRERIX
{
    partial class Form_j3
    {
        private static class Directory
        {
            public static System.IO.DirectoryInfo CreateDirectory(string path) => System.IO.Directory.CreateDirectory(path);

            public static string[] GetFiles(string path, string searchPattern) =>
                searchPattern == "" ? new string[0] : System.IO.Directory.GetFiles(path, searchPattern);
        }
    }
}
