namespace CAO {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DispId 101 is the same base the other derived interfaces use.
    /// </summary>
    [ComImport, Guid("C238F649-2104-49F4-8269-B7F282357859"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ILink : IDbcObject {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(101)]
        void Delete();
    }
}
