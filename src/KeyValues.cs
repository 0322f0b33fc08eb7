namespace CAO {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of KeyValuesClass, so callers can write new KeyValues().
    /// </summary>
    [ComImport, Guid("9ED550E3-E21A-4049-AE92-457B07006732"), CoClass(typeof(KeyValuesClass))]
    public interface KeyValues : IKeyValues {
    }
}
