/*
 * Wraps a COM menu-group collection so .NET code can index it, enumerate it with foreach and load
 * menu files into it; each method body is supplied by the runtime, which forwards the call to the
 * COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection;

namespace AutoCAD
{
    /// <summary>
    /// ComImport with no class interface means members are reached only through the listed
    /// interfaces.
    /// </summary>
    [ComImport()]
    [DefaultMember("Item"), Guid("EC2AE087-5EE4-4230-8C86-24DC8B39EBE9"), ClassInterface(ClassInterfaceType.None)]
    public class AcadMenuGroupsClass : IAcadMenuGroups, AcadMenuGroups, System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId 0 pairs with DefaultMember, making Item the default member for late-bound
        /// callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadMenuGroup Item(
            [MarshalAs(UnmanagedType.Struct), In]
            object Index);
        /// <summary>
        /// DispId -4 is the standard enumerator slot; the custom marshaler turns the returned
        /// IEnumVARIANT into an IEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4),
            TypeLibFunc((short)65)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler,
            MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// BaseMenu is optional, so callers may omit it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadMenuGroup Load(
            [MarshalAs(UnmanagedType.BStr), In]
            string MenuFileName,
            [Optional, MarshalAs(UnmanagedType.Struct), In]
            object BaseMenu);
    }
}
