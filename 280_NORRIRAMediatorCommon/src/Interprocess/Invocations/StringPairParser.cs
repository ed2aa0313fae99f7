/*
 * Joins two strings with a "|" separator and splits them apart again, so an address and its
 * credentials can travel as one string.
 */
namespace NORRIRA.Mediator.Common.Interprocess.Invocations
{
    using System;
    using System.Globalization;

    internal static class StringPairParser
    {
        private const string safeSeperator = "|";

        internal static Tuple<string, string> SplitPair(string proxyAddress)
        {
            Tuple<string, string> tuple = Tuple.Create<string, string>(string.Empty, string.Empty);
            if (!string.IsNullOrEmpty(proxyAddress))
            {
                // The limit of 2 keeps later separators in the second part: "a|b|c" gives ("a",
                // "b|c"), while text without "|" gives one part and two empty strings.
                string[] strArray = proxyAddress.Split(new string[] { "|" }, 2, StringSplitOptions.None);
                if (strArray.Length == 2)
                {
                    tuple = Tuple.Create<string, string>(strArray[0], strArray[1]);
                }
            }
            return tuple;
        }

        internal static string FormatPair(string ipv4Address, string credentials)
        {
            // Splitting the result returns the two inputs only when the first contains no "|".
            return string.Format(CultureInfo.InvariantCulture, "{0}{1}{2}", new object[] { ipv4Address, "|", credentials });
        }
    }
}
