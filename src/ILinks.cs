/*
 * Declares the dual COM interface for a link collection. A caller can fetch a Link by index, walk
 * the collection with foreach, or pass another Links to Union, Intersect or Subtract, each of
 * which returns a Links. Every call runs inside the COM object.
 */
namespace CAO
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    using System.Collections;
    using System.Reflection;

    [Guid("DB31EAB4-FA01-495D-9956-25673B024E4E"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), DefaultMember("Item"), ComImport]
    public interface ILinks : IDbcObject, IEnumerable
    {
        /// <summary>
        /// Keep these members in their present order. The interface is dual, so declaration order
        /// sets the vtable slots that follow those inherited from IDbcObject, and moving a member
        /// sends early-bound calls to the wrong COM method.
        /// </summary>
        [DispId(105), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        Links Subtract([In, MarshalAs(UnmanagedType.Interface)] Links LinkSelection);
        [DispId(103), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        Links Intersect([In, MarshalAs(UnmanagedType.Interface)] Links LinkSelection);
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        Link Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [DispId(102), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        Links Union([In, MarshalAs(UnmanagedType.Interface)] Links LinkSelection);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }
}
