// Stand-in for the string table StringTable, which did not ship: it points at the hidden-string stand-in
// (HiddenStrings.cs), so Get(id) gives the id's decimal digits (see README, "Hidden strings").
namespace ZENRERIX
{
    internal static class StringTable
    {
        internal static string Get(int id) => HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(id);
    }
}
