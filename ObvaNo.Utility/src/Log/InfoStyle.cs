/*
 * Style for info log messages: Normal as 0, Bold as 1.
 */
namespace ObvaNo.Utility.Log
{
    public enum InfoStyle
    {
        Normal = 0,
        Bold = 1
    }
}
