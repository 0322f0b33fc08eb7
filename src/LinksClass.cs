/*
 * Coclass for the ILinks collection. A Links value can be indexed with Item, walked with foreach,
 * or combined with another Links through Union, Intersect or Subtract, each of which returns a
 * Links. The class holds no logic of its own, and every method is forwarded to the COM object.
 */
namespace CAO
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    using System.Collections;
    using System.Reflection;

    [Guid("1A98C8D4-89D5-4818-8575-985E9CBD4FDB"), ComImport, ClassInterface(ClassInterfaceType.None), DefaultMember("Item")]
    public class LinksClass : ILinks, Links, IEnumerable
    {
        [DispId(103), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Links Intersect([In, MarshalAs(UnmanagedType.Interface)] Links LinkSelection);
        /// <summary>
        /// DispId 0 together with DefaultMember("Item") makes Item the default member, so
        /// late-bound callers can index the collection directly.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Link Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [DispId(102), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Links Union([In, MarshalAs(UnmanagedType.Interface)] Links LinkSelection);
        /// <summary>
        /// This is the restricted new-enum member. The marshaler adapts the COM enumerator into an
        /// IEnumerator for foreach.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall), DispId(-4)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [DispId(105), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Links Subtract([In, MarshalAs(UnmanagedType.Interface)] Links LinkSelection);
    }
}
