namespace NORRIRA.Decoder.Messages.Pctel
{
    using System;
    using System.CodeDom.Compiler;

    // The halves of the partial IEs IeWifiMediaType and IeWifiSecurity that hold their value enums stood nowhere; written
    // from their callers (the IEs cast the byte they read into them, and 114's table names the media types).
    public partial class IeWifiMediaType
    {
        /// <summary>
        /// A WiFi media type. The members are those that 114's table names; their numbers are a guess (the table's order).
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public enum WifiMediaTypeValue
        {
            Dot11A = 0,
            Dot11B = 1,
            Dot11G = 2,
            Dot11N = 3,
            Dot11Ac = 4,
        }
    }

    public partial class IeWifiSecurity
    {
        /// <summary>
        /// A WiFi security value, as the scanner reports it (a byte). No caller names a member.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public enum WifiSecurityValue
        {
        }
    }
}
