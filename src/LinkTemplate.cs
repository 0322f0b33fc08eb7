namespace CAO {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of LinkTemplateClass.
    /// </summary>
    [ComImport, Guid("99533647-4332-41EF-AEF7-09E46795B873"), CoClass(typeof(LinkTemplateClass))]
    public interface LinkTemplate : ILinkTemplate {
    }
}
