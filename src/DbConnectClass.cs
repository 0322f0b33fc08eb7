/*
 * Exposes a COM-created connection object whose methods and events are all extern members. The
 * runtime forwards them to the unmanaged implementation through IDbConnect and the
 * _IDbConnectEvents source interface. A caller connects to a data source by name and checks it
 * with IsConnected. It then fetches link templates, label templates, queries or links, each lookup
 * taking an optional Document variant. Disconnect ends the session. Event subscriptions go through
 * _IDbConnectEvents_Event, which the runtime wires to the object's connection point.
 */
namespace CAO {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    /// <summary>
    /// The ComSourceInterfaces string is a list of event interface names ended by a double null.
    /// ClassInterfaceType.None means no class interface is generated, so every call must resolve
    /// through the listed interfaces.
    /// </summary>
    [ComImport, Guid("DB09FC5C-EB2A-49D0-ADA5-C771FD61862C"), ComSourceInterfaces("CAO._IDbConnectEvents\0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DbConnectClass : IDbConnect, DbConnect, _IDbConnectEvents_Event {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void Connect([MarshalAs(UnmanagedType.BStr), In] string Datasource, [MarshalAs(UnmanagedType.BStr), Optional, In] string Username, [MarshalAs(UnmanagedType.BStr), Optional, In] string Password, [Optional, In] bool bPrompt);
        /// <summary>
        /// Members here are out of DispId order. Each DispId matches the same-named IDbConnect
        /// member, so keep the two in step when editing either one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void Disconnect([MarshalAs(UnmanagedType.BStr), In] string Datasource);
        /// <summary>
        /// Document and the other object parameters marshal as VARIANTs. When an Optional object
        /// argument is omitted, C# passes Type.Missing rather than null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern LinkTemplates GetLinkTemplates([MarshalAs(UnmanagedType.Struct), Optional, In] object Document);
        /// <summary>
        /// An omitted LinkTypes reaches the COM side as 0, the default for int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Links GetLinksByLabelTemplate([MarshalAs(UnmanagedType.Struct), In] object LabelTemplate, [Optional, In] int LinkTypes, [MarshalAs(UnmanagedType.Struct), Optional, In] object Document);
        /// <summary>
        /// KeyValues is marshaled as an interface pointer, so a collection filled through
        /// IKeyValues.Add can be passed straight in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Links GetLinksByKey([MarshalAs(UnmanagedType.Struct), In] object LinkTemplate, [MarshalAs(UnmanagedType.Interface), In] KeyValues KeyValues, [Optional, In] int LinkTypes, [MarshalAs(UnmanagedType.Struct), Optional, In] object Document);
        /// <summary>
        /// TextCondition travels as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Links GetLinksBySQLCond([MarshalAs(UnmanagedType.Struct), In] object LinkTemplate, [MarshalAs(UnmanagedType.BStr), In] string TextCondition, [Optional, In] int LinkTypes, [MarshalAs(UnmanagedType.Struct), Optional, In] object Document);
        /// <summary>
        /// Both LinkTemplate and ObjectIDs are optional here, unlike GetLinksByKey and
        /// GetLinksBySQLCond, where LinkTemplate is required.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Links GetLinks([MarshalAs(UnmanagedType.Struct), Optional, In] object LinkTemplate, [MarshalAs(UnmanagedType.Struct), Optional, In] object ObjectIDs, [Optional, In] int LinkTypes, [MarshalAs(UnmanagedType.Struct), Optional, In] object Document);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern bool IsConnected([MarshalAs(UnmanagedType.BStr), In] string Datasource);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern void ReloadLabels([MarshalAs(UnmanagedType.Struct), Optional, In] object ObjectIDs, [MarshalAs(UnmanagedType.Struct), Optional, In] object Document);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Queries GetQueries([MarshalAs(UnmanagedType.Struct), Optional, In] object Document);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern LabelTemplates GetLabelTemplates([MarshalAs(UnmanagedType.Struct), Optional, In] object Document);

        // Events
        public virtual extern event _IDbConnectEvents_OnConnectEventHandler OnConnect;
        /// <summary>
        /// Each event is an extern add/remove pair. Subscribing makes the runtime create a sink for
        /// _IDbConnectEvents, and the handler delegate types fix each event's arguments.
        /// </summary>
        public virtual extern event _IDbConnectEvents_OnDisconnectEventHandler OnDisconnect;
        public virtual extern event _IDbConnectEvents_OnLinkTemplateCreatedEventHandler OnLinkTemplateCreated;
        public virtual extern event _IDbConnectEvents_OnLinkTemplateModifiedEventHandler OnLinkTemplateModified;
        public virtual extern event _IDbConnectEvents_OnLinkTemplateDeletedEventHandler OnLinkTemplateDeleted;
        public virtual extern event _IDbConnectEvents_OnLabelTemplateCreatedEventHandler OnLabelTemplateCreated;
        public virtual extern event _IDbConnectEvents_OnLabelTemplateModifiedEventHandler OnLabelTemplateModified;
        public virtual extern event _IDbConnectEvents_OnLabelTemplateDeletedEventHandler OnLabelTemplateDeleted;
        public virtual extern event _IDbConnectEvents_OnQueryCreatedEventHandler OnQueryCreated;
        public virtual extern event _IDbConnectEvents_OnQueryModifiedEventHandler OnQueryModified;
        public virtual extern event _IDbConnectEvents_OnQueryDeletedEventHandler OnQueryDeleted;
    }
}
