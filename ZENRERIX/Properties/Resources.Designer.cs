// Strongly typed access to Properties/Resources.resx, written by hand in the form Visual Studio generates.
namespace ZENRERIX.Properties
{
    using System.Globalization;
    using System.Resources;

    internal static class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("ZENRERIX.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        /// <summary>默认头像（空白图片）</summary>
        internal static byte[] 头像 => (byte[])ResourceManager.GetObject("头像", Culture);

        internal static string j1 => ResourceManager.GetString("j1", Culture);

        internal static string j3 => ResourceManager.GetString("j3", Culture);

        internal static string j4 => ResourceManager.GetString("j4", Culture);

        internal static string j5 => ResourceManager.GetString("j5", Culture);

        internal static string j6 => ResourceManager.GetString("j6", Culture);

        internal static string j7 => ResourceManager.GetString("j7", Culture);
    }
}
