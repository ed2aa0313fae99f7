#region using

using System.CodeDom.Compiler;
using System.Collections.Generic;

#endregion

namespace NORRIRA.Decoder.Text.Norvelio.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MmModuleStateTable
    {
        private static Dictionary<uint, string> table;

        static MmModuleStateTable()
        {
            table = new Dictionary<uint, string>
            {
                { 0, "Null" },
                { 3, "IdleUpdated" },
                { 5, "WaitForRRConnection" },
                { 6, "LocationUpdatingInitiationMM" },
                { 7, "WaitForNetworkCommmand" },
                { 9, "WaitForOutgoingMMConnection" },
                { 10, "MMConnectionActive" },
                { 13, "ProcessCmServiceRequest" },
                { 14, "WaitForReestablishmentMM" },
                { 15, "WaitForEstablishRRConnection" },
                { 191, "AuthenticationNotUsed" },
                { 192, "AuthenticationIDInit" },
                { 193, "AuthenticationResponse" },
                { 194, "AuthenticationReject" },
                { 195, "AuthenticationFailure" },
                { 196, "IdentificationIDInit" },
                { 197, "IdentificationResponse" }
            };
        }

        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                value = "n/a";
            }

            return value;
        }
    }
}
