namespace NORRIRA.Decoder.Messages.Norvelio
{
    using System.Text.RegularExpressions;

    /// <summary>
    /// The fields whose label 344's Norvelio formatters look up (written: it stood nowhere; the members those formatters
    /// name).
    /// </summary>
    public enum MsgName
    {
        DeviceType,
        Length
    }

    /// <summary>
    /// The labels of the Norvelio message fields (written: it stood nowhere): a field's label is its name in words.
    /// </summary>
    public static class NorvelioSharedNorvelioDirectory
    {
        public static string GetMsgNameLoc(MsgName name)
        {
            return Regex.Replace(name.ToString(), "(?<=[a-z])(?=[A-Z])", " ");
        }
    }
}
