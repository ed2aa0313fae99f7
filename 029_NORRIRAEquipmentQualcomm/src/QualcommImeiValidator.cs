/*
 * Checks and repairs IMEI check digits, with a looser length-only path for ESN or MEID
 * identifiers. For a 15-digit IMEI, the last digit must equal a Luhn-style digit computed from the
 * first 14 digits. TryFixChecksum rebuilds that digit from the first 14 digits and returns an
 * empty string, not null, when it rejects the input.
 */
using System.Linq;
using System.Text;

namespace NORRIRA.Equipment.Qualcomm
{
    public static class QualcommImeiValidator
    {
        private const int ValidLength = 15;
        private const int ValidEsnLength = 8;
        private const int ValidMeidLength = 14;

        public static bool ValidateChecksum(string imei, bool isEsn = false)
        {
            if (string.IsNullOrEmpty(imei))
            {
                return false;
            }

            // ESN mode checks only for a length of 8 or 14; the characters themselves are not
            // examined.
            if (isEsn)
            {
                if (imei.Length == ValidEsnLength)
                {
                    return true;
                }

                return imei.Length == ValidMeidLength;
            }
            else if (imei.Length != ValidLength || imei.Any(ch => !char.IsDigit(ch)))
            {
                return false;
            }

            // Index 14 is the fifteenth character, the check digit; the digit test above
            // guarantees it is numeric.
            var checksum = char.GetNumericValue(imei[ValidMeidLength]);
            return (long)checksum == CalculateChecksum(imei);
        }

        public static string TryFixChecksum(string imei, bool isEsn = false)
        {
            if (string.IsNullOrEmpty(imei))
            {
                return string.Empty;
            }

            if (isEsn)
            {
                if (imei.Length != ValidEsnLength && imei.Length != ValidMeidLength)
                {
                    return string.Empty;
                }

                return imei;
            }

            if (imei.Length != ValidLength && imei.Length != ValidMeidLength)
            {
                return string.Empty;
            }

            if (imei.Any(ch => !char.IsDigit(ch)))
            {
                return string.Empty;
            }

            // Accepts 14 or 15 digits; any existing fifteenth digit is discarded and replaced, so
            // "123456789012340" becomes "123456789012347".
            var basicImei = imei.Substring(0, ValidMeidLength);
            var checksum = CalculateChecksum(imei);
            return basicImei + checksum;
        }

        private static long CalculateChecksum(string imei)
        {
            // Example for "12345678901234": the even-index digits sum to 29 and the doubled
            // odd-index digits give 34, for a total of 63; 63 % 10 is 3, and (10 - 3) % 10 gives a
            // check digit of 7.
            var doubledNumbers = DoubleEveryTwoDigits(imei, ValidMeidLength);
            var sum = doubledNumbers.Sum(digit => (long)char.GetNumericValue(digit));
            var moduloSum = sum % 10;
            return (10 - moduloSum) % 10;
        }

        private static string DoubleEveryTwoDigits(string imei, int count)
        {
            var stringBuilder = new StringBuilder();
            for (var i = 0; i < count; i++)
            {
                var number = (int)char.GetNumericValue(imei[i]);
                // Doubles the odd-index digits and appends the product as text, so 6 becomes "12";
                // summing characters later adds 1 + 2, which is the Luhn digit-sum step.
                if (i % 2 != 0)
                {
                    stringBuilder.Append(number * 2);
                    continue;
                }

                stringBuilder.Append(number);
            }

            return stringBuilder.ToString();
        }

    }
}
