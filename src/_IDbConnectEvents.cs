/*
 * Declares the dispatch event interface through which a COM database-connectivity server reports
 * connecting and disconnecting a data source, and creating, modifying or deleting link templates,
 * label templates and queries. One delegate type per event gives managed handlers the same
 * parameter lists as the interface methods, and these delegates are kept out of COM. The server
 * calls the interface methods by DispId. Every event carries only strings: a data source name for
 * the two connection events, or a document and an item name for the others.
 */
namespace CAO
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using Autodesk.AutoCAD.Interop;

    /// <summary>
    /// As an InterfaceIsIDispatch interface it receives events by DispId and never by vtable
    /// slot; the Guid must match the source interface the server advertises, or advising the
    /// connection point fails.
    /// </summary>
    [ComImport, Guid("CC249C72-6E57-4FC6-8B52-DFFBCE977E2F"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IDbConnectEvents
    {
        /// <summary>
        /// Members have no managed body because calls arrive from COM, and each BStr parameter is
        /// marshalled from the server's BSTR into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void OnConnect([MarshalAs(UnmanagedType.BStr)] string Datasource);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void OnDisconnect([MarshalAs(UnmanagedType.BStr)] string Datasource);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void OnLinkTemplateCreated([MarshalAs(UnmanagedType.BStr)] string Document, [MarshalAs(UnmanagedType.BStr)] string LinkTemplateName);
        /// <summary>
        /// This is declared after Created but carries DispId 5, while Deleted below carries 4.
        /// Calls arrive by DispId, so the numbers must match the server and the declaration order
        /// does not matter: methods may be reordered, but never renumbered.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void OnLinkTemplateModified([MarshalAs(UnmanagedType.BStr)] string Document, [MarshalAs(UnmanagedType.BStr)] string LinkTemplateName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void OnLinkTemplateDeleted([MarshalAs(UnmanagedType.BStr)] string Document, [MarshalAs(UnmanagedType.BStr)] string LinkTemplateName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void OnLabelTemplateCreated([MarshalAs(UnmanagedType.BStr)] string Document, [MarshalAs(UnmanagedType.BStr)] string LabelTemplateName);
        /// <summary>
        /// Label events repeat that pattern, with Modified at 8 and Deleted at 7, so the DispIds
        /// run Created, Deleted, Modified within each kind.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void OnLabelTemplateModified([MarshalAs(UnmanagedType.BStr)] string Document, [MarshalAs(UnmanagedType.BStr)] string LabelTemplateName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void OnLabelTemplateDeleted([MarshalAs(UnmanagedType.BStr)] string Document, [MarshalAs(UnmanagedType.BStr)] string LabelTemplateName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void OnQueryCreated([MarshalAs(UnmanagedType.BStr)] string Document, [MarshalAs(UnmanagedType.BStr)] string QueryName);
        /// <summary>
        /// Query events number the same way: Created 9, Deleted 10, Modified 11.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        void OnQueryModified([MarshalAs(UnmanagedType.BStr)] string Document, [MarshalAs(UnmanagedType.BStr)] string QueryName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void OnQueryDeleted([MarshalAs(UnmanagedType.BStr)] string Document, [MarshalAs(UnmanagedType.BStr)] string QueryName);
    }

    /// <summary>
    /// ComVisible(false) keeps the delegate a managed-only type, and its single Datasource
    /// parameter mirrors OnConnect.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IDbConnectEvents_OnConnectEventHandler([MarshalAs(UnmanagedType.BStr)] string Datasource);

    [ComVisible(false)]
    public delegate void _IDbConnectEvents_OnDisconnectEventHandler([MarshalAs(UnmanagedType.BStr)] string Datasource);

    /// <summary>
    /// The delegates below are ordered alphabetically rather than by DispId, and each keeps the
    /// Document-then-name parameter order of its interface method.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IDbConnectEvents_OnLabelTemplateCreatedEventHandler([MarshalAs(UnmanagedType.BStr)] string Document, [MarshalAs(UnmanagedType.BStr)] string LabelTemplateName);

    [ComVisible(false)]
    public delegate void _IDbConnectEvents_OnLabelTemplateDeletedEventHandler([MarshalAs(UnmanagedType.BStr)] string Document, [MarshalAs(UnmanagedType.BStr)] string LabelTemplateName);

    [ComVisible(false)]
    public delegate void _IDbConnectEvents_OnLabelTemplateModifiedEventHandler([MarshalAs(UnmanagedType.BStr)] string Document, [MarshalAs(UnmanagedType.BStr)] string LabelTemplateName);

    [ComVisible(false)]
    public delegate void _IDbConnectEvents_OnLinkTemplateCreatedEventHandler([MarshalAs(UnmanagedType.BStr)] string Document, [MarshalAs(UnmanagedType.BStr)] string LinkTemplateName);

    [ComVisible(false)]
    public delegate void _IDbConnectEvents_OnLinkTemplateDeletedEventHandler([MarshalAs(UnmanagedType.BStr)] string Document, [MarshalAs(UnmanagedType.BStr)] string LinkTemplateName);

    [ComVisible(false)]
    public delegate void _IDbConnectEvents_OnLinkTemplateModifiedEventHandler([MarshalAs(UnmanagedType.BStr)] string Document, [MarshalAs(UnmanagedType.BStr)] string LinkTemplateName);

    [ComVisible(false)]
    public delegate void _IDbConnectEvents_OnQueryCreatedEventHandler([MarshalAs(UnmanagedType.BStr)] string Document, [MarshalAs(UnmanagedType.BStr)] string QueryName);

    [ComVisible(false)]
    public delegate void _IDbConnectEvents_OnQueryDeletedEventHandler([MarshalAs(UnmanagedType.BStr)] string Document, [MarshalAs(UnmanagedType.BStr)] string QueryName);

    /// <summary>
    /// This last delegate mirrors OnQueryModified, whose DispId is 11.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IDbConnectEvents_OnQueryModifiedEventHandler([MarshalAs(UnmanagedType.BStr)] string Document, [MarshalAs(UnmanagedType.BStr)] string QueryName);
}
