/*
 * Byte-backed enum of two callers; no member has value zero.
 */
namespace ObvaNo.Framework.WcfUtil
{
    public enum ServiceCaller : byte
    {
        WinUI = 1,
        Branch	= 2
    }
}
