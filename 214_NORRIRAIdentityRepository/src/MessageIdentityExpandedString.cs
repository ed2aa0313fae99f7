namespace NORRIRA.IdentityRepository
{
    public static partial class MessageIdentityExtensions
    {
        /// <summary>
        /// The identity written out with its number, e.g. "NokiaCnCcState (33545)". Written from its callers (007's
        /// Nokia formatters pass it to 215's TextUtility.GetFormatMessageMethod as a formatter's name); guess: the
        /// name and the number.
        /// </summary>
        public static string ToExpandedString(this MessageIdentity value)
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0} ({1})", value, (int)value);
        }
    }
}
