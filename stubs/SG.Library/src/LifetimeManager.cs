// Stand-in for the outside library SG.Library, which is not to be had here. It holds only what
// WcfHelper calls: LifetimeManager.SetWorkingSet(). On Linux it does the managed part (a full
// collection) and nothing native.
using System;

namespace SG.Library.NativeMethods
{
    public static class LifetimeManager
    {
        public static void SetWorkingSet()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
