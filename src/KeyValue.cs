namespace CAO {
    using System.Runtime.InteropServices;

    /// <summary>
    /// One field name and value pair of a KeyValues collection.
    /// </summary>
    [ComImport, Guid("36FAF416-2F1B-40BC-B4A4-C2F18E81E174")]
    public interface KeyValue {
    }
}
