// Lookup tables that the PCTEL formatters call and that stood nowhere, written from their callers in the manner of the
// generated tables beside them (PctelTables.cs, StatusCodesTableTable.cs): a value of an enumeration of 137 shows as its
// member's name, a value that names nothing as "Undefined value"; a code as the table of its kind names it.
namespace NORRIRA.Decoder.Text.Pctel.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Common.LANSARO.Gps;
    using NORRIRA.Decoder.Messages.Pctel;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ScanModeValueTable
    {
        public static string Lookup(ScanModeValue key)
        {
            return Enum.IsDefined(typeof(ScanModeValue), key) ? Enum.GetName(typeof(ScanModeValue), key) : "Undefined value";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PilotWindowSearchValueTable
    {
        public static string Lookup(PilotWindowSearchValue key)
        {
            return Enum.IsDefined(typeof(PilotWindowSearchValue), key) ? Enum.GetName(typeof(PilotWindowSearchValue), key) : "Undefined value";
        }
    }

    /// <summary>
    /// The security of a WiFi network: the WiFi security IE of 137 reads it into its own enum (which names no member); it
    /// is named here by 137's WiFi security values (guess: the same numbers).
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class WifiSecurityValueTable
    {
        public static string Lookup(IeWifiSecurity.WifiSecurityValue key)
        {
            var value = (WifiSecurityValue)(int)key;
            return Enum.IsDefined(typeof(WifiSecurityValue), value) ? Enum.GetName(typeof(WifiSecurityValue), value) : "Undefined value";
        }
    }

    /// <summary>
    /// The status code of an ICD response (guess: the scanner's status codes, as StatusCodesTableTable names them).
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class OptionalStatusCodeTableTable
    {
        public static string Lookup(uint key)
        {
            return StatusCodesTableTable.Lookup(key);
        }
    }

    /// <summary>
    /// The status code of the GPS receiver (guess: the GPS status bits of 206, named as its ExtendsStatusCode names them).
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class GpsStatusCodeTableTable
    {
        public static string Lookup(uint key)
        {
            return string.Join(", ", ((StatusCodes)key).GetDescriptions());
        }
    }
}
