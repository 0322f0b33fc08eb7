namespace CAO {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of LabelTemplateClass.
    /// </summary>
    [ComImport, Guid("E9CB0509-CE26-4E6C-900E-BCAAD8BE3CD2"), CoClass(typeof(LabelTemplateClass))]
    public interface LabelTemplate : ILabelTemplate {
    }
}
