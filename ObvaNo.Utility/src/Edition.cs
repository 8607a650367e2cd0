/*
 * PackageTypes holds combinable bit flags, while Edition holds single values starting at 10001,
 * with None as zero in both.
 */
using System;

namespace ObvaNo.Utility
{
    [Flags]
    public enum PackageTypes
    {
        None = 0,
        Enterprise = 1,
        Standard = 2,
        Government = 4,
        Factory = 8 
    }

    public enum Edition
    {
        None = 0,
        Enterprise = 10001,
        Standard = 10002,
        Government = 10003,
        Factory = 10004
    }
}
