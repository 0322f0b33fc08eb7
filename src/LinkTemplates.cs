namespace CAO {
    using System.Runtime.InteropServices;

    /// <summary>
    /// The link templates of a document, as GetLinkTemplates returns them.
    /// </summary>
    [ComImport, Guid("DA0F4470-9BF6-441E-BEE8-A60063891435")]
    public interface LinkTemplates {
    }
}
