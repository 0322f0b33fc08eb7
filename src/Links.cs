namespace CAO {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of LinksClass, the selection the GetLinks calls return.
    /// </summary>
    [ComImport, Guid("DB31EAB4-FA01-495D-9956-25673B024E4E"), CoClass(typeof(LinksClass))]
    public interface Links : ILinks {
    }
}
