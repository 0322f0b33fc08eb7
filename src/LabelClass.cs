/*
 * Exposes a COM label object with four argument-free commands, Show, Hide, Reload and Refresh.
 * Each is forwarded to the COM instance by its DispId, from 101 to 104.
 */
namespace CAO
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), Guid("5AFD6252-B1FD-42CD-A868-8E5AE1C583E4"), ComImport]
    public class LabelClass : ILabel, Label
    {
        [DispId(101), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Show();
        [DispId(102), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Hide();
        [DispId(103), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reload();
        [DispId(104), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
    }
}
