namespace CAO {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of LinkClass.
    /// </summary>
    [ComImport, Guid("C238F649-2104-49F4-8269-B7F282357859"), CoClass(typeof(LinkClass))]
    public interface Link : ILink {
    }
}
