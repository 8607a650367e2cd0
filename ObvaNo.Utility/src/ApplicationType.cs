/*
 * Names the two application kinds: Windows as 0, Web as 1.
 */
namespace ObvaNo.Utility
{
    public enum ApplicationType
    {
        Windows = 0,
        Web = 1
    }
}
