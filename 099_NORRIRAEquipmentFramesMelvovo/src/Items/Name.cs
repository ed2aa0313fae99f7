namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    /// <summary>
    /// Field names that custom formatters give FormatData.AddField.
    /// </summary>
    internal static class Name
    {
        internal const string EpsIpv4Address = "EPS IPv4 Address";
        internal const string EpsIpv6Address = "EPS IPv6 Address";
    }
}
