/*
 * Puts a backslash before every occurrence of one character, or removes it. Example: Escape on
 * "a,b" with ',' gives "a\,b", and Unescape turns that back into "a,b".
 */
namespace NORRIRA.Core.Utilities
{
    using System.Globalization;

    public static class StringExtensions
    {
        public static string Escape(this string item, char itemToEscape)
        {
            return item.Replace(itemToEscape.ToString(CultureInfo.InvariantCulture), string.Format(CultureInfo.InvariantCulture, @"\{0}", itemToEscape));
        }

        public static string Unescape(this string item, char itemToUnescape)
        {
            return item.Replace(string.Format(CultureInfo.InvariantCulture, @"\{0}", itemToUnescape), itemToUnescape.ToString(CultureInfo.InvariantCulture));
        }
    }
}
