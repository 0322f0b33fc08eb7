/*
 * Wraps a creatable COM coclass that holds key descriptions. Creating it with new activates the
 * COM object registered under the Guid, and Item, Add and GetEnumerator all run inside that
 * object.
 */
namespace CAO
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    using System.Collections;
    using System.Reflection;

    [Guid("EC5EB7D5-F7B0-43EB-BBFC-5B66535262C5"), DefaultMember("Item"), ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class KeyDescriptionsClass : IKeyDescriptions, KeyDescriptions, IEnumerable
    {
        /// <summary>
        /// Index travels as a VARIANT, so the COM object decides which kinds of index it accepts.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern KeyDescription Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// Name and a CaoDataType are required. Precision and Scale may be omitted, and C# then
        /// passes 0 for each.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern KeyDescription Add([In, MarshalAs(UnmanagedType.BStr)] string Name, [In] CaoDataType Type, [Optional, In] short Precision, [Optional, In] short Scale);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }
}
