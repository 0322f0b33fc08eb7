namespace CAO {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of DbConnectClass; its events are those of _IDbConnectEvents_Event.
    /// </summary>
    [ComImport, Guid("A8982494-5607-4A2A-ACBF-1556118C6D91"), CoClass(typeof(DbConnectClass))]
    public interface DbConnect : IDbConnect, _IDbConnectEvents_Event {
    }
}
