namespace CAO {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of LabelClass.
    /// </summary>
    [ComImport, Guid("E0DE9FD4-44CE-4F99-BBC8-31D6429D6381"), CoClass(typeof(LabelClass))]
    public interface Label : ILabel {
    }
}
