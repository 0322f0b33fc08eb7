/*
 * Describes a COM collection of KeyDescription entries that can be indexed, enumerated with
 * foreach, and extended with Add.
 */
namespace CAO {
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DefaultMember Item pairs with DispId 0 on Item, which makes Item the collection's default
    /// value member.
    /// </summary>
    [ComImport, Guid("03BBFFDA-C64A-48E4-AACB-8DDF7D4E9BD4"), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IKeyDescriptions : IEnumerable {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        KeyDescription Item([MarshalAs(UnmanagedType.Struct), In] object Index);
        /// <summary>
        /// DispId -4 is the standard new-enum id. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, and FRestricted hides the method from type browsers.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Precision and Scale default to 0 when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        KeyDescription Add([MarshalAs(UnmanagedType.BStr), In] string Name, [In] CaoDataType Type, [Optional, In] short Precision, [Optional, In] short Scale);
    }
}
