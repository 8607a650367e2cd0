/*
 * Byte-backed enum of proxy kinds, with Default at zero.
 */
namespace ObvaNo.Framework.WcfUtil
{
    public enum ProxyType : byte
    {
        Default = 0,
        Service = 1,
        Transfer = 2
    }
}
