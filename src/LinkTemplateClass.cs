/*
 * Exposes a COM link template that returns Link and Label objects. Each call also takes a
 * KeyValues collection.
 */
namespace CAO
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("3B9B7805-B5D7-454B-9DB7-8101C73BC3CB"), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class LinkTemplateClass : ILinkTemplate, LinkTemplate
    {
        /// <summary>
        /// ObjectID is declared as int. ComAliasName only records LONG_PTR as the type-library name
        /// and does not change marshaling.
        /// </summary>
        [DispId(101), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Link CreateLink([In, ComAliasName("Autodesk.AutoCAD.Interop.LONG_PTR")] int ObjectID, [In, MarshalAs(UnmanagedType.Interface)] KeyValues pKeyValues);
        /// <summary>
        /// Arg1, LabelTemplate and DisplayValues travel as VARIANTs. When DisplayValues is omitted,
        /// C# sends Type.Missing, which COM treats as a missing parameter.
        /// </summary>
        [DispId(102), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Label CreateLabel([In, MarshalAs(UnmanagedType.Struct)] object Arg1, [In, MarshalAs(UnmanagedType.Interface)] KeyValues pKeyValues, [In, MarshalAs(UnmanagedType.Struct)] object LabelTemplate, [Optional, In, MarshalAs(UnmanagedType.Struct)] object DisplayValues);
    }
}
