/*
 * Exposes a COM link object whose one declared member, Delete, is forwarded to the COM instance by
 * DispId 101.
 */
namespace CAO
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;

    [Guid("7AA02F11-53CD-4D8F-89EE-1AFB64A99633"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class LinkClass : ILink, Link
    {
        [DispId(101), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
    }
}
