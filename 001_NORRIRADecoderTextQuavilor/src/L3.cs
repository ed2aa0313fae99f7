namespace NORRIRA.Decoder.Text.Quavilor
{
    /// <summary>
    /// The name under which seventeen WCDMA formatters look up a type that formats their layer 3 part, through
    /// TextUtility.GetFormatMessageMethod, as L3.FormatL3MessageMethodName (eight through the alias C, which named the
    /// layer 3 text namespace, where no such member can stand, and now names this class). It stood nowhere. Guess: the
    /// name, like 215's FormatMessageMethodConvention.ByConvention, is the method's; no type of this part carries it,
    /// so the lookup finds none, as it finds none for the other names these formatters look up.
    /// </summary>
    internal static class L3
    {
        internal const string FormatL3MessageMethodName = "FormatL3Message";
    }
}
