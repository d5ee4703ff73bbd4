// Stand-in for the COM running-object table (Mono has none; Marshal.GetActiveObject throws there):
// CADOperate.cs's `Marshal.GetActiveObject` in namespace ZENRERIX resolves here and gets the running stand-in AutoCAD.
using System.Runtime.InteropServices;

namespace ZENRERIX
{
    public static class Marshal
    {
        /// <summary>The running stand-in AutoCAD for "AutoCAD.Application" (and its versioned ProgIDs); COMException when none runs.</summary>
        public static object GetActiveObject(string progID)
        {
            if (progID != null && progID.StartsWith("AutoCAD.Application") && AutoCAD.AcadApplicationClass.Running != null)
                return AutoCAD.AcadApplicationClass.Running;
            throw new COMException("Operation unavailable", unchecked((int)0x800401E3));
        }
    }
}
