namespace CAO {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Base interface of labels, links and link selections; their own DispIds start at 101.
    /// </summary>
    [ComImport, Guid("036F20EC-047A-4974-B2B0-41D286EFA478"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IDbcObject {
    }
}
