/*
 * Logger kinds numbered 0 to 2: ConsoleWindow, TextFile and EventViewer.
 */
namespace ObvaNo.Utility.Log
{
    public enum LoggerType
    {
        ConsoleWindow = 0,
        TextFile = 1,
        EventViewer = 2
    }
}
