/*
 * Spells a number as Persian words by splitting it into groups of three digits. The numeric
 * overloads of ToPersianString round to a whole number and pass a decimal to the Decimal overload,
 * which picks a handler by magnitude band. Each LessThan handler spells its leading group with
 * LessThanThousand, appends that group's scale name, and hands the remainder to the next smaller
 * handler, joining the parts with DELIMITER. LessThanThousand combines the hundreds, teens, tens
 * and single-digit lookups. The ToString overloads are separate and return ordinary digit text.
 */
using System;

namespace ObvaNo.Utility
{
    /// <summary>
    /// The PersianNumberHelper class converts numbers to their related persian format string.
    /// </summary>
    public class PersianNumberHelper
    {
        #region [ Constants ]

        /// <summary>
        /// Placed between every pair of spelled parts: between a scale group and the remainder,
        /// between hundreds and tens, and between tens and units.
        /// </summary>
        public const string DELIMITER = "و";

        /// <summary>
        /// Produced by ToPersianString for an input that rounds to zero and by a direct
        /// GetOneDigitString(0) call; the group methods never reach it, because LessThanThousand
        /// ignores 0.
        /// </summary>
        public const string ZERO = "صفر";
        public const string ONE = "یک";
        public const string TWO = "دو";
        public const string Three = "سه";
        public const string FOUR = "چهار";
        public const string FIVE = "پنج";
        public const string SIX = "شش";
        public const string SEVEN = "هفت";
        public const string EIGHT = "هشت";
        public const string NINE = "نه";

        public const string TEN = "ده";
        public const string ELEVEN = "یازده";
        public const string TWELVE = "دوازده";
        public const string THIRTEEN = "سیزده";
        public const string FOURTEEN = "چهارده";
        public const string FIFTEEN = "پانزده";
        public const string SIXTEEN = "شانزده";
        public const string SEVENTEEN = "هفده";
        public const string EIGHTEEN = "هجده";
        public const string NINETEEN = "نوزده";

        /// <summary>
        /// Round tens, used alone for 20, 30 and so on, or before DELIMITER and a unit word.
        /// </summary>
        public const string TWENTY = "بیست";
        public const string THIRTY = "سی";
        public const string FOURTY = "چهل";
        public const string FIFTY = "پنجاه";
        public const string SIXTY = "شصت";
        public const string SEVENTY = "هفتاد";
        public const string EIGHTY = "هشتاد";
        public const string NINETY = "نود";

        /// <summary>
        /// Each hundreds constant is one word for the whole round hundred, looked up by
        /// GetThreeRoundDigitString rather than built from a digit word.
        /// </summary>
        public const string HUNDRED = "یکصد";
        public const string TWOHUNDRED = "دویست";
        public const string THREEHUNDRED = "سیصد";
        public const string FOURHUNDRED = "چهارصد";
        public const string FIVEHUNDRED = "پانصد";
        public const string SIXHUNDRED = "ششصد";
        public const string SEVENHUNDRED = "هفتصد";
        public const string EIGHTHUNDRED = "هشتصد";
        public const string NINEHUNDRED = "نهصد";


        /// <summary>
        /// Scale names placed after a three-digit group. Each is used by the handler one band above
        /// it, for example NUMBER_10_POW_3 by LessThanMillion and NUMBER_10_POW_24 by
        /// LessThan10Pow27.
        /// </summary>
        public const string NUMBER_10_POW_3 = "هزار";
        public const string NUMBER_10_POW_6 = "میلیون";
        public const string NUMBER_10_POW_9 = "میلیارد";
        public const string NUMBER_10_POW_12 = "تریلیون";
        public const string NUMBER_10_POW_15 = "بیلیارد";
        public const string NUMBER_10_POW_18 = "کوینتیلیون";
        public const string NUMBER_10_POW_21 = "تریلیارد";
        public const string NUMBER_10_POW_24 = "کوادریلیون";
        public const string NUMBER_10_POW_27 = "کاردیلیارد";


        #endregion

        #region [ Public Methods ]

        /// <summary>
        /// Converts the given number to its related string.
        /// </summary>
        /// <param name="number">The number of converted number.</param>
        public static string ToPersianString(Int16 number)
        {
            // Converting Int16, Int32 or Int64 to decimal is exact, so these overloads add no
            // rounding. The largest Int64 falls in the 10^18 to 10^21 band.
            return ToPersianString(Convert.ToDecimal(number));
        }

        /// <summary>
        /// Converts the given number to its related string.
        /// </summary>
        /// <param name="number">The number of converted number.</param>
        public static string ToPersianString(Int32 number)
        {
            return ToPersianString(Convert.ToDecimal(number));
        }

        /// <summary>
        /// Converts the given number to its related string.
        /// </summary>
        /// <param name="number">The number of converted number.</param>
        public static string ToPersianString(Int64 number)
        {
            return ToPersianString(Convert.ToDecimal(number));
        }

        /// <summary>
        /// Converts the given number to its related string.
        /// </summary>
        /// <param name="number">The number of converted number.</param>
        public static string ToPersianString(Single number)
        {
            // Math.Round rounds halves to the nearest even number, so 2.5 is spelled as two and
            // 3.5 as four. Convert.ToDecimal throws OverflowException for values outside the
            // decimal range, including infinity and NaN.
            return ToPersianString(Convert.ToDecimal(Math.Round(number)));
        }

        /// <summary>
        /// Converts the given number to its related string.
        /// </summary>
        /// <param name="number">The number of converted number.</param>
        public static string ToPersianString(Double number)
        {
            return ToPersianString(Convert.ToDecimal(Math.Round(number)));
        }

        /// <summary>
        /// Converts the given number to its related string.
        /// </summary>
        /// <param name="number">The number of converted number.</param>
        public static string ToPersianString(Decimal number)
        {
            String str = string.Empty;
            // Halves round to even here too, so 0.5 becomes 0 and is spelled ZERO, while 1.5
            // becomes 2.
            number = Math.Round(number);

            // Each branch covers a band of three more digits and calls the handler named for its
            // upper bound, so 999 goes to LessThanThousand and 1000 to LessThanMillion. A negative
            // number, or one of 10^27 or more, matches no branch and leaves the result empty.
            if (number == 0)
            {
                str = PersianNumberHelper.ZERO;
            }
            else if(number > 0 && number < 1000)
            {
                // Below 1000 the value fits Int32, so the three-digit speller takes it directly.
                str = PersianNumberHelper.LessThanThousand(Convert.ToInt32(number));
            }
            else if(number >= 1000 && number < 1000000)
            {
                str = PersianNumberHelper.LessThanMillion(number);
            }
            else if(number >= 1000000 && number < 1000000000)
            {
                str = PersianNumberHelper.LessThanBillion(number);
            }
            else if (number >= 1000000000 && number < 1000000000000)
            {
                str = PersianNumberHelper.LessThanTrillion(number);
            }
            else if (1000000000000 <= number && number < 1000000000000000)
            {
                str = PersianNumberHelper.LessThan10Pow15(number);
            }
            else if (1000000000000000 <= number && number < 1000000000000000000)
            {
                str = PersianNumberHelper.LessThan10Pow18(number);
            }
            else if (1000000000000000000 <= number && number < 1000000000000000000000m)
            {
                str = PersianNumberHelper.LessThan10Pow21(number);
            }
            else if (1000000000000000000000m <= number && number < 1000000000000000000000000m)
            {
                str = PersianNumberHelper.LessThan10Pow24(number);
            }
            else if (1000000000000000000000000m <= number && number < 1000000000000000000000000000m)
            {
                str = PersianNumberHelper.LessThan10Pow27(number);
            }
            return str;
        }
        /// <summary>
        /// Converts the given number to its related string.
        /// </summary>
        /// <param name="number">The number of converted number.</param>
        public static string ToString(Int16 number)
        {
            // These overloads produce plain digits formatted by the current culture, not words.
            return number.ToString();
        }

        /// <summary>
        /// Converts the given number to its related string.
        /// </summary>
        /// <param name="number">The number of converted number.</param>
        public static string ToString(Int32 number)
        {
            return number.ToString();
        }

        /// <summary>
        /// Converts the given number to its related string.
        /// </summary>
        /// <param name="number">The number of converted number.</param>
        public static string ToString(Int64 number)
        {
            return number.ToString();
        }

        /// <summary>
        /// Converts the given number to its related string.
        /// </summary>
        /// <param name="number">The number of converted number.</param>
        public static string ToString(Single number)
        {
            return number.ToString();
        }

        /// <summary>
        /// Converts the given number to its related string.
        /// </summary>
        /// <param name="number">The number of converted number.</param>
        public static string ToString(Double number)
        {
            return number.ToString();
        }

        /// <summary>
        /// Converts the given number to its related string.
        /// </summary>
        /// <param name="number">The number of converted number.</param>
        public static string ToString(Decimal number)
        {
            return number.ToString();
        }
        #endregion
        #region [ Methods ]
        /// <summary>
        /// Handles 10^24 up to 10^27. The quotient by 10^24 is the leading group, from 1 to 999,
        /// and any remainder below 10^24 goes to LessThan10Pow24.
        /// </summary>
        private static string LessThan10Pow27(Decimal number)
        {
            String str = string.Empty;


            // The floored quotient is below 1000 for any number in this band, so the Int32
            // conversion cannot overflow.
            string str1 = PersianNumberHelper.LessThanThousand(Convert.ToInt32(Math.Floor(number / 1000000000000000000000000m)));

            if ((number % 1000000000000000000000000m) == 0)
            {
                // A zero quotient can only be reached here when the whole number is zero, and then
                // nothing is spelled.
                if (((Math.Floor(number / 1000000000000000000000000m))) == 0)
                {
                    str = string.Empty;
                }
                else
                {
                    str = string.Format("{0} {1}", str1, NUMBER_10_POW_24);
                }
            }
            else
            {
                string str2 = PersianNumberHelper.LessThan10Pow24(Convert.ToDecimal(number % 1000000000000000000000000m));
                // An empty leading group means the number is below this band's scale, which
                // happens when a higher handler passes its remainder down. The remainder's
                // spelling is then used alone, so no scale word follows a zero group.
                if (string.IsNullOrEmpty(str1))
                {
                    str = str2;
                }
                else
                {
                    str = string.Format("{0} {1} {2} {3}", str1, NUMBER_10_POW_24, DELIMITER, str2);
                }
            }

            return str;
        }
        /// <summary>
        /// Same scheme one band lower: the quotient by 10^21 gives the group named with
        /// NUMBER_10_POW_21, and a nonzero remainder is spelled by LessThan10Pow21.
        /// </summary>
        private static String LessThan10Pow24(Decimal number)
        {
            String str = string.Empty;


            string str1 = PersianNumberHelper.LessThanThousand(Convert.ToInt32(Math.Floor(number / 1000000000000000000000m)));

            if ((number % 1000000000000000000000m) == 0)
            {
                if (((Math.Floor(number / 1000000000000000000000m))) == 0)
                {
                    str = string.Empty;
                }
                else
                {
                    str = string.Format("{0} {1}", str1, NUMBER_10_POW_21);
                }
            }
            else
            {
                // Example: 5×10^24 + 7 reaches this method as 7. Its group is empty, so the 7
                // falls through each lower handler until LessThanThousand spells it.
                // LessThan10Pow27 then writes the word for five, NUMBER_10_POW_24, DELIMITER and
                // that spelling.
                string str2 = PersianNumberHelper.LessThan10Pow21(Convert.ToDecimal(number % 1000000000000000000000m));
                if (string.IsNullOrEmpty(str1))
                {
                    str = str2;
                }
                else
                {
                    str = string.Format("{0} {1} {2} {3}", str1, NUMBER_10_POW_21, DELIMITER, str2);
                }
            }
            return str;
        }

        /// <summary>
        /// The quotient by 10^18 gives the group named with NUMBER_10_POW_18; the remainder is
        /// spelled by LessThan10Pow18.
        /// </summary>
        private static String LessThan10Pow21(Decimal number)
        {
            String str = string.Empty;


            string str1 = PersianNumberHelper.LessThanThousand(Convert.ToInt32(Math.Floor(number / 1000000000000000000)));

            if ((number % 1000000000000000000) == 0)
            {
                if (((Math.Floor(number / 1000000000000000000))) == 0)
                {
                    str = string.Empty;
                }
                else
                {
                    str = string.Format("{0} {1}", str1, NUMBER_10_POW_18);
                }
            }
            else
            {
                // The remainder is below 10^18, so it fits Int64 for the conversion and widens
                // back to decimal for the call.
                string str2 = PersianNumberHelper.LessThan10Pow18(Convert.ToInt64(number % 1000000000000000000));
                if (string.IsNullOrEmpty(str1))
                {
                    str = str2;
                }
                else
                {
                    str = string.Format("{0} {1} {2} {3}", str1, NUMBER_10_POW_18, DELIMITER, str2);
                }
            }
            return str;
        }

        /// <summary>
        /// The quotient by 10^15 gives the group named with NUMBER_10_POW_15; the remainder is
        /// spelled by LessThan10Pow15.
        /// </summary>
        private static String LessThan10Pow18(Decimal number)
        {
            String str = string.Empty;


            string str1 = PersianNumberHelper.LessThanThousand(Convert.ToInt32(Math.Floor(number / 1000000000000000)));

            if ((number % 1000000000000000) == 0)
            {
                if (((Math.Floor(number / 1000000000000000))) == 0)
                {
                    str = string.Empty;
                }
                else
                {
                    str = string.Format("{0} {1}", str1, NUMBER_10_POW_15);
                }
            }
            else
            {
                // The remainder is below 10^15, so the Int64 conversion is exact.
                string str2 = PersianNumberHelper.LessThan10Pow15(Convert.ToInt64(number % 1000000000000000));
                if (string.IsNullOrEmpty(str1))
                {
                    str = str2;
                }
                else
                {
                    str = string.Format("{0} {1} {2} {3}", str1, NUMBER_10_POW_15, DELIMITER, str2);
                }
            }
            return str;
        }

        /// <summary>
        /// The quotient by 10^12 gives the group named with NUMBER_10_POW_12. For 2×10^12 the
        /// remainder is zero, so the result is the word for two followed by that scale name, with
        /// no DELIMITER.
        /// </summary>
        private static String LessThan10Pow15(Decimal number)
        {
            String str = string.Empty;


            string str1 = PersianNumberHelper.LessThanThousand(Convert.ToInt32(Math.Floor(number / 1000000000000)));

            if ((number % 1000000000000) == decimal.Zero)
            {
                if (((Math.Floor(number / 1000000000000))) == 0)
                {
                    str = string.Empty;
                }
                else
                {
                    str = string.Format("{0} {1}", str1, NUMBER_10_POW_12);
                }
            }
            else
            {
                // The remainder below 10^12 fits Int64 and is spelled by LessThanTrillion.
                string str2 = PersianNumberHelper.LessThanTrillion(Convert.ToInt64(number % 1000000000000));
                if (string.IsNullOrEmpty(str1))
                {
                    str = str2;
                }
                else
                {
                    str = string.Format("{0} {1} {2} {3}", str1, NUMBER_10_POW_12, DELIMITER, str2);
                }
            }
            return str;
        }

        /// <summary>
        /// This method and the two below return empty for zero at once; the higher handlers reach
        /// the same empty result through their zero-quotient branch.
        /// </summary>
        public static string LessThanTrillion(Decimal number)
        {
            string str = string.Empty;
            if (number == Decimal.Zero)
                return str;
            string str1 = PersianNumberHelper.LessThanThousand(Convert.ToInt32(Math.Floor(number/1000000000)));

            if ((number % 1000000000) == decimal.Zero)
            {
                if (((Math.Floor(number / 1000000000))) == Decimal.Zero)
                    str = string.Empty;
                else
                    str = string.Format("{0} {1}", str1, NUMBER_10_POW_9);
            }
            else
            {
                // The remainder is below 10^9, inside Int32's range, so the conversion cannot
                // overflow.
                string str2 = PersianNumberHelper.LessThanBillion(Convert.ToInt32(number % 1000000000));
                if (string.IsNullOrEmpty(str1))
                    str = str2;
                else
                {
                    str = string.Format("{0} {1} {2} {3}", str1, NUMBER_10_POW_9, DELIMITER, str2);
                }
            }
            return str;
        }

        /// <summary>
        /// Splits off millions. For 2,000,005 the group is 2 and the remainder 5.
        /// LessThanMillion(5) finds an empty thousands group and returns the word for five alone,
        /// so the result is TWO, NUMBER_10_POW_6, DELIMITER, FIVE.
        /// </summary>
        public static string LessThanBillion(Decimal number)
        {
            string str = string.Empty;
            if (number == decimal.Zero)
                return str;
            string str1 = PersianNumberHelper.LessThanThousand(Convert.ToInt32(Math.Floor(number / 1000000)));

            // Exact multiples of a million end after the scale name with no trailing DELIMITER, so
            // 3,000,000 gives Three followed by NUMBER_10_POW_6.
            if ((number % 1000000) == Decimal.Zero)
            {
                if (((Math.Floor(number / 1000000))) == Decimal.Zero)
                    str = string.Empty;
                else
                    str = string.Format("{0} {1}", str1, NUMBER_10_POW_6);
            }
            else
            {
                string str2 = PersianNumberHelper.LessThanMillion(Convert.ToInt32(number % 1000000));
                if (string.IsNullOrEmpty(str1))
                    str = str2;
                else
                {
                    str = string.Format("{0} {1} {2} {3}", str1, NUMBER_10_POW_6, DELIMITER, str2);
                }
            }
            return str;
        }

        public static string LessThanMillion(Decimal number)
        {
            string str = string.Empty;
            if (number == decimal.Zero)
                return str; 
            // For example 12,345 gives the leading group "twelve", the thousand name, DELIMITER, then
            // the spelling of 345.
            string str1 = PersianNumberHelper.LessThanThousand(Convert.ToInt32(Math.Floor(number / 1000)));

            // A round thousand such as 7,000 stops after NUMBER_10_POW_3.
            if ((number % 1000) == Decimal.Zero)
            {
                if (((Math.Floor(number / 1000))) == decimal.Zero)
                    str = string.Empty;
                else
                    str = string.Format("{0} {1}", str1, NUMBER_10_POW_3);
            }
            else
            {
                // The remainder is 1 to 999 here, so LessThanThousand spells all of it.
                string str2 = PersianNumberHelper.LessThanThousand(Convert.ToInt32(number % 1000));
                if (string.IsNullOrEmpty(str1))
                    str = str2;
                else
                {
                    str = string.Format("{0} {1} {2} {3}", str1, NUMBER_10_POW_3, DELIMITER, str2);
                }
            }
            return str;
        }

        /// <summary>
        /// Returns an empty string for anything outside 1 to 999, including zero and negatives. The
        /// callers above test for that empty result to detect a missing group.
        /// </summary>
        public static string LessThanThousand(Int32 number)
        {
            String str = string.Empty;
            if (number > 0 && number < 1000)
            {
                // Chooses a speller by digit count: 7 uses the single-digit table, 47 the
                // tens-and-units path and 345 the hundreds path.
                if (number < 10)
                {
                    str = GetOneDigitString(number);
                }
                else if (number >= 10 && number < 100)
                {
                    str = GetTwoDigitString(number);
                }
                else
                {
                    str = GetThreeDigitString(number);
                }
            }

            return str;
        }

        /// <summary>
        /// Expects 100 to 999; for any other value the round-hundred lookup gives an empty string.
        /// </summary>
        public static String GetThreeDigitString(Int32 number)
        {
            String str = string.Empty;
            // A round hundred such as 300 is a single word with no DELIMITER.
            if((number % 100) == 0)
            {
                return GetThreeRoundDigitString(number);
            }
            else
            {
                // For example 345 gives the word for 300, DELIMITER, then the spelling of 45.
                str = string.Format("{0} {1} {2}", GetThreeRoundDigitString(number - (number % 100)), DELIMITER, GetTwoDigitString(number % 100));
                return str;
            }
        }
        /// <summary>
        /// Matches only exact multiples of 100 from 100 to 900; anything else returns an empty
        /// string.
        /// </summary>
        public static String GetThreeRoundDigitString(Int32 number)
        {
            switch (number)
            {
                case 100:
                    return PersianNumberHelper.HUNDRED;
                case 200:
                    return PersianNumberHelper.TWOHUNDRED;
                case 300:
                    return PersianNumberHelper.THREEHUNDRED;
                case 400:
                    return PersianNumberHelper.FOURHUNDRED;
                case 500:
                    return PersianNumberHelper.FIVEHUNDRED;
                case 600:
                    return PersianNumberHelper.SIXHUNDRED;
                case 700:
                    return PersianNumberHelper.SEVENHUNDRED;
                case 800:
                    return PersianNumberHelper.EIGHTHUNDRED;
                case 900:
                    return PersianNumberHelper.NINEHUNDRED;
                default:
                    return string.Empty;
            }
        }
        /// <summary>
        /// Handles 1 to 99. Single digits and the teens come from their own tables, because they
        /// are not formed as a tens word plus a unit.
        /// </summary>
        public static String GetTwoDigitString(Int32 number)
        {
            String str = string.Empty;

            if (number > 0 && number < 10)
            {
                str = GetOneDigitString(number);
            }
            else if (number >= 10 && number < 20)
            {
                str = GetTenToTwentyString(number);
            }
            else
            {
                // Round tens from 20 to 90 are a single word with no DELIMITER.
                if((number % 10) == 0)
                {
                    str = GetTwoRoundDigitString(number);
                }
                else
                {
                    // For example 47 gives the word for 40, DELIMITER, then the word for 7.
                    str = string.Format("{0} {1} {2}", GetTwoRoundDigitString(number - (number % 10)), DELIMITER, GetOneDigitString(number % 10));
                }
            }

            return str;
        }
        /// <summary>
        /// Gets a string related to its two digit round number.
        /// </summary>
        public static String GetTwoRoundDigitString(Int32 number)
        {
            // Only 20 through 90 in steps of ten match; 10 is handled by the teens table.
            switch (number)
            {
                case 20:
                    return PersianNumberHelper.TWENTY;
                case 30:
                    return PersianNumberHelper.THIRTY;
                case 40:
                    return PersianNumberHelper.FOURTY;
                case 50:
                    return PersianNumberHelper.FIFTY;
                case 60:
                    return PersianNumberHelper.SIXTY;
                case 70:
                    return PersianNumberHelper.SEVENTY;
                case 80:
                    return PersianNumberHelper.EIGHTY;
                case 90:
                    return PersianNumberHelper.NINETY;
                default:
                    return String.Empty;
            }
        }
        /// <summary>
        /// Gets a string related to its number.
        /// </summary>
        public static String GetTenToTwentyString(Int32 number)
        {
            // Covers 10 through 19 only, the values GetTwoDigitString sends here.
            switch (number)
            {
                case 10:
                    return PersianNumberHelper.TEN;
                case 11:
                    return PersianNumberHelper.ELEVEN;
                case 12:
                    return PersianNumberHelper.TWELVE;
                case 13:
                    return PersianNumberHelper.THIRTEEN;
                case 14:
                    return PersianNumberHelper.FOURTEEN;
                case 15:
                    return PersianNumberHelper.FIFTEEN;
                case 16:
                    return PersianNumberHelper.SIXTEEN;
                case 17:
                    return PersianNumberHelper.SEVENTEEN;
                case 18:
                    return PersianNumberHelper.EIGHTEEN;
                case 19:
                    return PersianNumberHelper.NINETEEN;
                default:
                    return String.Empty;
            }
        }

        /// <summary>
        /// Gets a string related to its number.
        /// </summary>
        public static String GetOneDigitString(Int32 number)
        {
            // Includes 0 for direct callers, even though LessThanThousand and GetTwoDigitString
            // never pass it.
            switch (number)
            {
                case 0:
                    return PersianNumberHelper.ZERO;
                case 1:
                    return PersianNumberHelper.ONE;
                case 2:
                    return PersianNumberHelper.TWO;
                case 3:
                    return PersianNumberHelper.Three;
                case 4:
                    return PersianNumberHelper.FOUR;
                case 5:
                    return PersianNumberHelper.FIVE;
                case 6:
                    return PersianNumberHelper.SIX;
                case 7:
                    return PersianNumberHelper.SEVEN;
                case 8:
                    return PersianNumberHelper.EIGHT;
                case 9:
                    return PersianNumberHelper.NINE;
                default:
                    return String.Empty;
            }
        }
        #endregion
    }
}
