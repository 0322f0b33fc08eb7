/*
 * Lists link kinds as the distinct powers of two 1, 2, 4 and 8, one bit each.
 */
namespace CAO
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("C3AAA332-D510-4B5D-AC75-F5A56DFBFA92")]
    public enum LinkType
    {
        kAttachedLabelType = 8,
        kEntityLinkType = 2,
        kFSLabelType = 4,
        kUnknownLinkType = 1
    }
}
