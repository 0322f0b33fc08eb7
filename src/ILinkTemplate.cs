/*
 * Extends ILinkPath with two factories. CreateLink binds an object ID to a set of key values.
 * CreateLabel builds a label from key values and a label template.
 */
namespace CAO {
    using Autodesk.AutoCAD.Interop;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Link template; its own DispIds are 101 and 102.
    /// </summary>
    [ComImport, Guid("99533647-4332-41EF-AEF7-09E46795B873"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ILinkTemplate : ILinkPath {
        // Methods
        [DispId(101), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Link CreateLink([ComAliasName("Autodesk.AutoCAD.Interop.LONG_PTR"), In] int ObjectID, [In, MarshalAs(UnmanagedType.Interface)] KeyValues pKeyValues);
        /// <summary>
        /// Arg1, LabelTemplate and DisplayValues are VARIANTs, so callers may pass any marshalable
        /// value; only DisplayValues is optional.
        /// </summary>
        [DispId(102), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Label CreateLabel([In, MarshalAs(UnmanagedType.Struct)] object Arg1, [In, MarshalAs(UnmanagedType.Interface)] KeyValues pKeyValues, [In, MarshalAs(UnmanagedType.Struct)] object LabelTemplate, [Optional, In, MarshalAs(UnmanagedType.Struct)] object DisplayValues);
    }
}
