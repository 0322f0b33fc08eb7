namespace CAO {
    using System.Runtime.InteropServices;

    /// <summary>
    /// The label templates of a document, as GetLabelTemplates returns them.
    /// </summary>
    [ComImport, Guid("D9E77063-258D-4873-94B7-673184E35843")]
    public interface LabelTemplates {
    }
}
