/*
 * Describes a COM collection of field/value pairs that callers fill with Add, read by index or
 * foreach, and empty with Clear; it feeds GetLinksByKey and the template factories.
 */
namespace CAO {
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("9ED550E3-E21A-4049-AE92-457B07006732"), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IKeyValues : IEnumerable {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Item comes after GetEnumerator here, the reverse of IKeyDescriptions. Because
        /// declaration order sets vtable slots, the two interfaces must not be aligned by
        /// reordering.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        KeyValue Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// Value is a VARIANT, so any marshalable value can be stored under FieldName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        KeyValue Add([MarshalAs(UnmanagedType.BStr), In] string FieldName, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void Clear();
    }
}
