/*
 * Extends ILinkPath with reload, refresh, visibility and color control for a label template.
 */
namespace CAO {
    using Autodesk.AutoCAD.Interop;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("E9CB0509-CE26-4E6C-900E-BCAAD8BE3CD2")]
    public interface ILabelTemplate : ILinkPath {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(101)]
        void Reload();
        /// <summary>
        /// Reload and Refresh come first here, the reverse of ILabel's order, so each interface
        /// keeps its own DispIds.
        /// </summary>
        [DispId(102), MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
        [DispId(103), MethodImpl(MethodImplOptions.InternalCall)]
        void Hide();
        [DispId(104), MethodImpl(MethodImplOptions.InternalCall)]
        void Show();

        // Properties
        /// <summary>
        /// The setter takes an ACAD_COLOR value but the getter returns an AcColor object.
        /// </summary>
        [DispId(110)]
        AcColor Color {
            // Both accessors share DispId 110; COM tells them apart as property get and property
            // put.
            [MethodImpl(MethodImplOptions.InternalCall), DispId(110)]
            get;
            // ComAliasName only records the type-library alias for the parameter; the managed
            // parameter type stays AcColor.
            [MethodImpl(MethodImplOptions.InternalCall), DispId(110)]
            [param: ComAliasName("Autodesk.AutoCAD.Interop.ACAD_COLOR"), In]
            set;
        }
    }
}
