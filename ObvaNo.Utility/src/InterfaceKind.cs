/*
 * Interface kinds: Web as 1 and Windows as 2, the reverse of ApplicationType's numbering.
 */
namespace ObvaNo.Utility
{
    public enum InterfaceKind
    {
        Web = 1,
        Windows = 2
    }
}
