namespace CAO {
    using System.Runtime.InteropServices;

    /// <summary>
    /// One key field description of a KeyDescriptions collection.
    /// </summary>
    [ComImport, Guid("41286B1D-8C1D-4510-91E6-5113AA848178")]
    public interface KeyDescription {
    }
}
