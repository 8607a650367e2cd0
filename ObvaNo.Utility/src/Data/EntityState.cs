/*
 * Entity states; one never set reads as Unchanged, value 0.
 */
namespace ObvaNo.Data
{
    public enum EntityState
    {
        Unchanged = 0,
        Added = 1
    }
}
