/*
 * Exposes a COM label-template object with four argument-free commands and a Color property, all
 * run in the COM instance. Its DispIds differ from LabelClass's: here Reload is 101 and Show is
 * 104, while there Show is 101. Keep each class's numbering apart.
 */
namespace CAO
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Autodesk.AutoCAD.Interop;

    [Guid("0930CAC8-A953-4447-BBDC-CC661FB1230E"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class LabelTemplateClass : ILabelTemplate, LabelTemplate
    {
        [DispId(101), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reload();
        [DispId(102), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
        [DispId(103), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Hide();
        [DispId(104), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Show();
        /// <summary>
        /// The getter and setter share DispId 110, forming one COM property. The value is an
        /// AutoCAD AcColor, tagged ACAD_COLOR for the type library.
        /// </summary>
        [DispId(110)]
        public virtual extern AcColor Color
        {
            [DispId(110), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(110), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, ComAliasName("Autodesk.AutoCAD.Interop.ACAD_COLOR")]
            set;
        }
    }
}
