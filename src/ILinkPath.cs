namespace CAO {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Base interface of link and label templates; their own DispIds start at 101.
    /// </summary>
    [ComImport, Guid("4A643060-548F-42DD-9DE1-219ABF69A039"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ILinkPath {
    }
}
