namespace CAO {
    using System.Runtime.InteropServices;

    /// <summary>
    /// The queries of a document, as GetQueries returns them.
    /// </summary>
    [ComImport, Guid("D119EC5C-B9A3-4515-98CB-EA84E4736829")]
    public interface Queries {
    }
}
