/*
 * Adds show, hide, reload and refresh control for a label object on top of IDbcObject.
 */
namespace CAO {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("E0DE9FD4-44CE-4F99-BBC8-31D6429D6381")]
    public interface ILabel : IDbcObject {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(101)]
        void Show();
        /// <summary>
        /// These DispIds differ from the same-named methods in ILabelTemplate, so the numbers
        /// cannot be copied between the two interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(102)]
        void Hide();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(103)]
        void Reload();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(104)]
        void Refresh();
    }
}
