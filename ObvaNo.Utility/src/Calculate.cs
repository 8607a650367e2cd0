/*
 * Averages dates from Average items, plainly or weighted by Price, by turning each date into a day
 * count from a base date, averaging the counts and adding the result back to the base; it also
 * takes rounded percentages.
 */
using System;
using System.Collections.Generic;
using ObvaNo.Utility.DataModel;

namespace ObvaNo.Utility
{
    public static class Calculate
    {
        /// <summary>
        /// The base is DateTime.MinValue, so dates 10 and 20 days after it average to day 15. An
        /// empty list leaves divideBy at 0, and the decimal division then throws
        /// DivideByZeroException.
        /// </summary>
        public static Average GetDateTimeAverage(List<Average> averageList)
        {
            Average average = new Average();
            average.DateTimeValue = System.DateTime.Now;
            Decimal divideBy = 0;
            Decimal totalDays = 0;
            foreach (Average item in averageList)
            {
                totalDays += Convert.ToDecimal(item.DateTimeValue.Subtract(System.DateTime.MinValue).TotalDays);
                divideBy += 1;
            }
            average.DateTimeValue = System.DateTime.MinValue.AddDays(Convert.ToDouble(totalDays / divideBy));
            return average;
        }

        /// <summary>
        /// Divides price-weighted day counts by the price total: price 1 at day 10 and price 3 at
        /// day 20 give (10+60)/4 = day 17.5. A zero price total throws on the division, and the
        /// returned Price is not set.
        /// </summary>
        public static Average GetPriceAverage(List<Average> averageList)
        {
            Average average = new Average();
            Decimal divideBy = 0;
            Decimal totalDays = 0;
            foreach (Average item in averageList)
            {
                divideBy += Convert.ToDecimal(item.Price);
                totalDays += Convert.ToDecimal(item.Price) * Convert.ToDecimal(item.DateTimeValue.Subtract(System.DateTime.MinValue).TotalDays);
            }
            average.DateTimeValue = System.DateTime.MinValue.AddDays(Convert.ToDouble(totalDays / divideBy));
            return average;
        }

        public static Average GetDateTimeAverage(List<Average> averageList, DateTime startDateTime)
        {
            Average average = new Average();
            average.DateTimeValue = System.DateTime.Now;
            Decimal divideBy = 0;
            Decimal totalDays = 0;
            foreach (Average item in averageList)
            {
                // Items on or before the start add 0 days but still count in divideBy: offsets +4
                // and -2 give (4+0)/2, so the result is the start plus 2 days.
                if (Convert.ToDecimal(item.DateTimeValue.Subtract(startDateTime).TotalDays) > 0)
                {
                    totalDays += Convert.ToDecimal(item.DateTimeValue.Subtract(startDateTime).TotalDays);
                }
                divideBy += 1;
            }
            average.DateTimeValue = startDateTime.AddDays(Convert.ToDouble(totalDays / divideBy));
            return average;
        }

        public static Average GetPriceAverage(List<Average> averageList, DateTime startDateTime)
        {
            Average average = new Average();
            Decimal divideBy = 0;
            Decimal totalDays = 0;
            foreach (Average item in averageList)
            {
                // Price enters the divisor even for items on or before the start, whose day count
                // is skipped below.
                divideBy += Convert.ToDecimal(item.Price);
                if (Convert.ToDecimal(item.DateTimeValue.Subtract(startDateTime).TotalDays) > 0)
                {
                    totalDays += Convert.ToDecimal(item.Price) * Convert.ToDecimal(item.DateTimeValue.Subtract(startDateTime).TotalDays);
                }
            }
            average.DateTimeValue = startDateTime.AddDays(Convert.ToDouble(totalDays / divideBy));
            return average;
        }

        public static decimal GetPercent(decimal value, decimal percent)
        {
            return GetPercent(value, percent, 4);
        }

        public static decimal GetPercent(decimal value, decimal percent, int precision)
        {
            // Decimal Math.Round rounds midpoints to even: 12.5% of 0.2 at precision 2 is 0.025,
            // which gives 0.02. The two-argument overload uses 4 places.
            decimal percentValue = Math.Round(value * (percent / 100), precision);
            return percentValue;
        }
    }
}
