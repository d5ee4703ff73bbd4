// Stand-in for the obfuscator's string decoder, which did not ship with the code. It decodes nothing:
// lMZFeCUfc(id) gives the id's decimal digits and uf2RP5Hry(id) gives false (see README, "Hidden strings").
namespace HDq2fcVn6AMiW91bXM
{
    internal static class Bm5xLebfnEYI8GSKJv
    {
        internal static string lMZFeCUfc(int id) => id.ToString(System.Globalization.CultureInfo.InvariantCulture);

        internal static bool uf2RP5Hry(int id) => false;

        /// <summary>The obfuscator's runtime initialiser: nothing to set up.</summary>
        internal static void 初始化() { }
    }
}

// Stand-in for the obfuscator's runtime initialiser, which did not ship either: there is nothing to set up.
namespace tTeaqg1YOOCSSWoZkH
{
    internal static class EJpVwyNWv9kXOcFtJi
    {
        internal static void snlmypGzkj1qS() { }
    }
}
