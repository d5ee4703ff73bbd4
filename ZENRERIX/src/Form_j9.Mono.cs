// Stand-in for .NET Framework 4.8's System.IO.Directory behaviour under Mono, for Form_j9 only (like
// ZENRERIX.Marshal for the COM table). On .NET Framework, GetFiles(path, "") returns no files; Mono 6.8
// throws ArgumentException ("Invalid path"), so the window could not open. Mono 6.8's MONO_IOMAP no longer
// reaches Directory, so '\' in a folder path or pattern is taken as the separator here, as the file calls
// and the INI stand-in take it. Everything else is passed on.
namespace ZENRERIX
{
    partial class Form_j9
    {
        private static class Directory
        {
            public static System.IO.DirectoryInfo CreateDirectory(string path) => System.IO.Directory.CreateDirectory(path.Replace('\\', '/'));

            public static string[] GetFiles(string path, string searchPattern) =>
                searchPattern == "" ? new string[0] : System.IO.Directory.GetFiles(path.Replace('\\', '/'), searchPattern.Replace('\\', '/'));
        }
    }
}
