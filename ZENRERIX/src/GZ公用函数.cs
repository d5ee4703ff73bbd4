// Stand-in for the string table GZ公用函数.公用函数.spi, which did not ship: it points at the hidden-string
// stand-in (HiddenStrings.cs), so TSbuzhou(id) gives the id's decimal digits (see README, "Hidden strings").
namespace GZ公用函数.公用函数
{
    internal static class spi
    {
        internal static string TSbuzhou(int id) => HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(id);
    }
}
