/*
 * Wraps a creatable COM coclass of field-name and value pairs. Add sends a field name with a
 * VARIANT value and returns a KeyValue, while Item and foreach read entries back. A filled
 * instance is the kind of KeyValues that LinkTemplateClass.CreateLink and CreateLabel take.
 */
namespace CAO
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    using System.Collections;
    using System.Reflection;

    [DefaultMember("Item"), ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("682E7978-812E-4F58-81E8-7067899D2328")]
    public class KeyValuesClass : IKeyValues, KeyValues, IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM new-enum member, and FRestricted hides it from object
        /// browsers. The custom marshaler wraps the returned IEnumVARIANT as an IEnumerator, which
        /// is what lets foreach walk this class.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern KeyValue Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern KeyValue Add([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.Struct)] object Value);
    }
}
