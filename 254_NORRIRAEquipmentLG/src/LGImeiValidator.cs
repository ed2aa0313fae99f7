using System.Text;

namespace NORRIRA.Equipment.LG
{
    /// <summary>
    /// Provides helper methods to validate IMEI numbers.
    /// </summary>
    public static class LGImeiValidator
    {
        private static readonly int ValidLength = 15;

        /// <summary>
        /// Validates the specified Imei number using the Luhn Algorithm.
        /// </summary>
        /// <param name="imei">String representation of the IMEI number.</param>
        /// <returns>
        /// Returns the string representation of the valid IMEI number, or
        /// an empty string if the specified IMEI number is invalid.
        /// </returns>
        public static string Validate(string imei)
        {
            string result = string.Empty;

            if (imei.Length != ValidLength)
            {
                return result;
            }

            long value;
            if (!long.TryParse(imei, out value))
            {
                return result;
            }

            int position = 0;

            StringBuilder checkedList = new StringBuilder();
            for (int i = 0; i < imei.Length; i++)
            {
                char item = imei[i];
                int itemValue = (int)char.GetNumericValue(item);

                if (position % 2 == 0)
                {
                    checkedList.Append(itemValue);
                }
                else
                {
                    checkedList.Append(itemValue * 2);
                }

                position++;
            }

            string currentCheckValue = checkedList.ToString();

            long sum = 0;
            for (int i = 0; i < currentCheckValue.Length; i++)
            {
                char currentCheckItem = currentCheckValue[i];
                sum += (long)char.GetNumericValue(currentCheckItem);
            }

            if (sum % 10 != 0)
            {
                long currentSuffix = 10 - (sum % 10);

                // Append old Imei and new check digit and see if we get a valid Imei
                imei = imei.Substring(0, imei.Length - 1) + currentSuffix;

                // Update the value of string to be compared
                if (imei.Length == ValidLength)
                {
                    result = imei;
                }
            }
            else
            {
                result = imei;
            }

            return result;
        }
    }
}
