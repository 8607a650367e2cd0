/*
 * Entity kinds: None as zero, then Branch, DetailLedgerLevel and Users as 1, 2 and 4.
 */
namespace ObvaNo.Utility
{
    public enum Entity
    { 
       None = 0,
       Branch = 1,
       DetailLedgerLevel = 2,
       Users = 4
    }
}
