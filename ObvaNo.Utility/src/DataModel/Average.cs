using System;

namespace ObvaNo.Utility.DataModel
{
    /// <summary>
    /// A custom class to hold the average of a stock over a time span
    /// </summary>
    public class Average
    {

        /// <summary>
        /// The start of the timespan over which the average is computed
        /// </summary>
        public DateTime DateTimeValue { get; set; }

        /// <summary>
        /// The average closing price over the time span
        /// </summary>
        public decimal Price { get; set; }
    }

}
