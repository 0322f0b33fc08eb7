namespace CAO {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of KeyDescriptionsClass.
    /// </summary>
    [ComImport, Guid("03BBFFDA-C64A-48E4-AACB-8DDF7D4E9BD4"), CoClass(typeof(KeyDescriptionsClass))]
    public interface KeyDescriptions : IKeyDescriptions {
    }
}
