using System.Text.RegularExpressions;

namespace ObvaNo.Utility
{
    /// <summary>
    /// Format checks for identifiers and contact data. Each returns false on null or empty input
    /// rather than throwing.
    /// </summary>
    public static class Validation
    {
        /// <summary>
        /// Determines whether The given Iran economic code is valid.
        /// </summary>
        /// <param name="code">The code.</param>
        /// <returns></returns>
        public static bool IsEconomicCodeValid(string code)
        {
            // Only checks that every character is a digit; length is not checked, so "1" passes.
            if (string.IsNullOrEmpty(code)) return false;
            // Surrounding whitespace is ignored, but inner spaces still fail the digit check.
            code = code.Trim();
            // char.IsDigit accepts any Unicode decimal digit, so Persian and Arabic-Indic digits
            // pass as well as ASCII ones.
            foreach (char character in code)
                if (char.IsDigit(character).Equals(false))
                    return false;
            return true;
        }

        /// <summary>
        /// Determines whether the specified iran national code is valid.
        /// </summary>
        /// <param name="code">The code.</param>
        /// <returns>
        ///   <c>true</c> if the specified iran national code is valid; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsNationalCodeValid(string code)
        {
            if (string.IsNullOrEmpty(code)) return false;
            code = code.Trim();
            // Exactly 10 digits after trimming.
            if (code.Length.Equals(10).Equals(false)) return false;
            foreach (char character in code)
                if (char.IsDigit(character).Equals(false))
                    return false;
            // Rejects codes made of one repeated digit, e.g. "1111111111"; no check-digit
            // calculation is done.
            if (IsRepetitive(code)) return false;
            return true;
        }

        /// <summary>
        /// Determines whether the specified iran national id is valid.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns>
        ///   <c>true</c> if the specified iran national id is valid; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsNationalIdValid(string id)
        {
            if (string.IsNullOrEmpty(id)) return false;
            id = id.Trim();
            // Exactly 11 digits after trimming.
            if (id.Length.Equals(11).Equals(false)) return false;
            foreach (char character in id)
                if (char.IsDigit(character).Equals(false))
                    return false;
            // Rejects a single repeated digit, e.g. "00000000000".
            if (IsRepetitive(id)) return false;
            return true;
        }

        /// <summary>
        /// Determines whether The given Iran telephone is valid.
        /// </summary>
        /// <param name="telephone">The telephone.</param>
        /// <returns>
        ///   <c>true</c> if the specified iran telephone is valid; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsTelephoneValid(string telephone)
        {
            // Any non-empty string is accepted; content is not inspected.
            if (string.IsNullOrEmpty(telephone)) return false;
            return true;
        }

        /// <summary>
        /// Determines whether The given is Digit.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>
        ///   <c>true</c> if the specified input is digit; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsDigit(string input)
        {
            // Not trimmed, so a leading or trailing space makes this return false.
            if (string.IsNullOrEmpty(input)) return false;
            foreach (char character in input)
                if (char.IsDigit(character).Equals(false))
                    return false;
            return true;
        }

        /// <summary>
        /// Determines whether the specified zip code is valid.
        /// </summary>
        /// <param name="code">The code.</param>
        /// <returns>
        ///   <c>true</c> if the specified zip code is valid; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsZipCodeValid(string code)
        {
            // Not trimmed, unlike the national code checks, so padded input fails.
            if (string.IsNullOrEmpty(code))
                return false;
            foreach (char character in code)
                if (char.IsDigit(character).Equals(false))
                    return false;
            // Exactly 10 digits; the digit loop above runs first, so a non-digit input fails there
            // whatever its length.
            if (code.Length.Equals(10).Equals(false))
                return false;
            return true;
        }

        /// <summary>
        /// Determines whether the specified email address is valid.
        /// </summary>
        /// <param name="emailAddress">The email address.</param>
        /// <returns>
        ///   <c>true</c> if the specified email address is valid; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsEmailAddressValid(string emailAddress)
        {
            if (string.IsNullOrEmpty(emailAddress))
                return false;

            var pattern = @"^(\w+\.)*\w+@(\w+\.)+[A-Za-z]+$";
            // A new Regex is built on every call.
            var regex = new Regex(pattern, RegexOptions.IgnoreCase);

            return regex.IsMatch(emailAddress);
        }

        /// <summary>
        /// Determines whether the specified input is repetitive.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>
        ///   <c>true</c> if the specified input is repetitive; otherwise, <c>false</c>.
        /// </returns>
        private static bool IsRepetitive(string input)
        {
            // True only when every character equals the first, e.g. "7777" gives a counter of 4
            // against a length of 4.
            if (string.IsNullOrEmpty(input)) return false;
            input = input.Trim();
            // A single character does not count as repetitive.
            if (input.Length.Equals(1)) return false;
            int repeatCounter = 1;
            char entryChar = input[0];
            for (int i = 1; i < input.Length; i++)
            {
                if (input[i].Equals(entryChar))
                    repeatCounter++;
            }
            if (repeatCounter.Equals(input.Length)) return true;
            return false;
        }

    }
}
