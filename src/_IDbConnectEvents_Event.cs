namespace CAO {
    using System.Runtime.InteropServices;

    /// <summary>
    /// The events of _IDbConnectEvents as .NET events. When a handler is added to a DbConnect, the
    /// runtime reads ComEventInterface and creates _IDbConnectEvents_EventProvider for the object.
    /// </summary>
    [ComEventInterface(typeof(_IDbConnectEvents), typeof(_IDbConnectEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IDbConnectEvents_Event {
        event _IDbConnectEvents_OnConnectEventHandler OnConnect;
        event _IDbConnectEvents_OnDisconnectEventHandler OnDisconnect;
        event _IDbConnectEvents_OnLinkTemplateCreatedEventHandler OnLinkTemplateCreated;
        event _IDbConnectEvents_OnLinkTemplateModifiedEventHandler OnLinkTemplateModified;
        event _IDbConnectEvents_OnLinkTemplateDeletedEventHandler OnLinkTemplateDeleted;
        event _IDbConnectEvents_OnLabelTemplateCreatedEventHandler OnLabelTemplateCreated;
        event _IDbConnectEvents_OnLabelTemplateModifiedEventHandler OnLabelTemplateModified;
        event _IDbConnectEvents_OnLabelTemplateDeletedEventHandler OnLabelTemplateDeleted;
        event _IDbConnectEvents_OnQueryCreatedEventHandler OnQueryCreated;
        event _IDbConnectEvents_OnQueryModifiedEventHandler OnQueryModified;
        event _IDbConnectEvents_OnQueryDeletedEventHandler OnQueryDeleted;
    }
}
