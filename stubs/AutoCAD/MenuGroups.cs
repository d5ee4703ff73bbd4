// Stand-in for the AutoCAD ActiveX type library (not Autodesk's code): the menu-group interfaces that
// AutoCAD/src/AcadMenuGroupsClass.cs implements. Nothing in the program uses menu groups.
using System.Collections;
using System.Runtime.InteropServices;

namespace AutoCAD
{
    public partial interface AcadMenuGroup { }

    public partial interface IAcadMenuGroups : IEnumerable
    {
        AcadMenuGroup Item(object Index);
        AcadMenuGroup Load(string MenuFileName, [Optional] object BaseMenu);
    }

    public partial interface AcadMenuGroups : IAcadMenuGroups { }
}
