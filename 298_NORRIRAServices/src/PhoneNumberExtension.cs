using System.Text;
using System.Text.RegularExpressions;
using NORRIRA.Business;
using System.Globalization;

namespace NORRIRA.Services
{
    /// <summary>
    /// Provides phone number CID handling.
    /// </summary>
    public static partial class PhoneNumberExtension
    {
        /// <summary>
        /// Converts a phone number to a phone number text string with a CID if 
        /// the string doesn't already contain a CID
        /// </summary>
        /// <param name="phoneNumber">The phone number to convert.</param>
        /// <returns>The string that contains the phone number with CID.</returns>
        public static PhoneNumber AppendDefaultCidIfNotPresent(this PhoneNumber phoneNumber)
        {
            return phoneNumber.AppendCidIfNotPresent(1);
        }

        /// <summary>
        /// Converts a phone number to a phone number text string with a CID if 
        /// the string doesn't already contain a CID
        /// </summary>
        /// <param name="phoneNumber">The phone number to convert.</param>
        /// <param name="cid">The CID to append if the string doesn't already contain a CID.</param>
        public static PhoneNumber AppendCidIfNotPresent(this PhoneNumber phoneNumber, int cid)
        {
            StringBuilder builder = null;
            Match match = MatchPhoneNumber(phoneNumber);
            if (match.Success && !match.Groups[CidLabel].Success)
            {
                // should use phone number as defined in standard, but appending cid as special.
                builder = new StringBuilder(match.Groups[CountryCodeLabel].Value);
                builder.Append(match.Groups[NationalCodeLabel].Value);
                builder.Append(cid);
            }
            else
            {
                builder = new StringBuilder(phoneNumber.Content);
            }
            return new PhoneNumber(builder.ToString());
        }

        /// <summary>
        /// Tries the get the CID.
        /// </summary>
        /// <param name="phoneNumber">The phone number.</param>
        /// <param name="cid">The output parameter that represents the cid found from <paramref name="phoneNumber"/>.</param>
        /// <returns><c>True</c> if the phone number contains a CID; otherwise <c>false</c>.</returns>
        public static bool TryGetCid(this PhoneNumber phoneNumber, out int cid)
        {
            // The code below automatically appends a CID if there isn't one.
            cid = -1;
            phoneNumber = phoneNumber.AppendDefaultCidIfNotPresent();
            Match match = MatchPhoneNumber(phoneNumber);
            bool result;
            if (match.Success && match.Groups[CidLabel].Success)
            {
                cid = int.Parse(match.Groups[CidLabel].Value, CultureInfo.InvariantCulture);
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }

        private static Match MatchPhoneNumber(PhoneNumber phoneNumber)
        {
            Regex normal = new Regex("(\\+(?<" + CountryCodeLabel + ">[0-9]{1,3}))(?<" + NationalCodeLabel + ">[0-9]+)");
            Regex special = new Regex("(" + SpecialCidPrefix + @")((\+(?<" + CountryCodeLabel + ">[0-9]{1,3}))(?<" + NationalCodeLabel + ">[0-9]+)?)?((?<" + CidLabel + ">[0-9]+))?");
            if (special.IsMatch(phoneNumber.Content))
            {
                return special.Match(phoneNumber.Content);
            }
            else if (normal.IsMatch(phoneNumber.Content))
            {
                return normal.Match(phoneNumber.Content);
            }
            else
            {
                return Match.Empty;
            }
        }
    }
}
