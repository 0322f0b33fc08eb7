/*
 * Declares the dual COM interface behind DbConnectClass, which covers data-source connection, link
 * and label lookups, and label reloading. Because the interface is dual, early-bound calls use
 * vtable slots taken from declaration order. Late-bound calls use the DispIds, which here run 1 to
 * 11 in that same order.
 */
namespace CAO {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// No InterfaceType attribute is given, so the runtime treats the interface as dual by default.
    /// Inserting or moving a member shifts every later vtable slot.
    /// </summary>
    [ComImport, Guid("A8982494-5607-4A2A-ACBF-1556118C6D91"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IDbConnect {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void Connect([MarshalAs(UnmanagedType.BStr), In] string Datasource, [MarshalAs(UnmanagedType.BStr), Optional, In] string Username, [MarshalAs(UnmanagedType.BStr), Optional, In] string Password, [Optional, In] bool bPrompt);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void Disconnect([MarshalAs(UnmanagedType.BStr), In] string Datasource);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        bool IsConnected([MarshalAs(UnmanagedType.BStr), In] string Datasource);
        /// <summary>
        /// The lookups from here on take Document as an optional VARIANT, so the caller can name a
        /// document or leave it out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        LinkTemplates GetLinkTemplates([MarshalAs(UnmanagedType.Struct), Optional, In] object Document);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Queries GetQueries([MarshalAs(UnmanagedType.Struct), Optional, In] object Document);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Links GetLinks([MarshalAs(UnmanagedType.Struct), Optional, In] object LinkTemplate, [MarshalAs(UnmanagedType.Struct), Optional, In] object ObjectIDs, [Optional, In] int LinkTypes, [MarshalAs(UnmanagedType.Struct), Optional, In] object Document);
        /// <summary>
        /// GetLinksByKey and GetLinksBySQLCond require LinkTemplate, while GetLinks leaves it
        /// optional; all three return a Links collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Links GetLinksByKey([MarshalAs(UnmanagedType.Struct), In] object LinkTemplate, [In, MarshalAs(UnmanagedType.Interface)] KeyValues KeyValues, [Optional, In] int LinkTypes, [MarshalAs(UnmanagedType.Struct), Optional, In] object Document);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Links GetLinksBySQLCond([MarshalAs(UnmanagedType.Struct), In] object LinkTemplate, [MarshalAs(UnmanagedType.BStr), In] string TextCondition, [Optional, In] int LinkTypes, [MarshalAs(UnmanagedType.Struct), Optional, In] object Document);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Links GetLinksByLabelTemplate([MarshalAs(UnmanagedType.Struct), In] object LabelTemplate, [Optional, In] int LinkTypes, [MarshalAs(UnmanagedType.Struct), Optional, In] object Document);
        /// <summary>
        /// ObjectIDs is a VARIANT here, as in GetLinks, and both arguments are optional.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void ReloadLabels([MarshalAs(UnmanagedType.Struct), Optional, In] object ObjectIDs, [MarshalAs(UnmanagedType.Struct), Optional, In] object Document);
        /// <summary>
        /// GetLabelTemplates, at DispId 11, sits last; new members must be appended after it so
        /// existing slots keep their places.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        LabelTemplates GetLabelTemplates([MarshalAs(UnmanagedType.Struct), Optional, In] object Document);
    }
}
