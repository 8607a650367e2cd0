/*
 * Contract for getting a string by name, optionally for a given culture.
 */
using System.Globalization;

namespace ObvaNo.Utility
{
    public interface ICaptionManager
    {
        CultureInfo Culture { get; set; }

        string GetString(string name, CultureInfo culture);

        string GetString(string name);
    }
}
