namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    ///
    /// Class representing Value table "ContainerId_MsToNw"
    /// 
    /// EMP:ConstructorId=35601
    /// EMP:RepresentationId=36307
    ///

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class ContainerId_MsToNwTable
    {
        /// 
        /// Returns the value for the given key
        /// 
        /// The value to lookup
        /// The corresponding value text
        public static string Lookup(uint key)
        {
            string value = string.Empty;

            if (!table.TryGetValue(key, out value))
            {
                value = "Undefined value";
            }

            return value;
        }

        /// Dictionary containing structure member values
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            { 1u, "P-CSCF Address Request" },
            { 2u, "IM CN Subsystem Signaling Flag" },
            { 3u, "DNS Server Address Request" },
            { 4u, "Not Supported" },
            { 5u, "MS Support of Network Requested Bearer Control indicator" },
            { 6u, "Reserved" },
            { 7u, "DSMIPv6 Home Agent Address Request" },
            { 8u, "DSMIPv6 Home Network Prefix Request" },
            { 9u, "DSMIPv6 IPv4 Home Agent Address Request" },
            { 10u, "IP address allocation via NAS signalling" },
            { 11u, "IPv4 address allocation via DHCPv4" },
            { 12u, "P-CSCF IPv4 Address Request" },
            { 13u, "DNS Server IPv4 Address Request" },
            { 14u, "MSISDN Request" },
            { 15u, "IFOM-Support-Request" },
            { 16u, "IPv4 Link MTU Request" },
            { 17u, "MS support of Local address in TFT indicator" },
        };
    }
}
