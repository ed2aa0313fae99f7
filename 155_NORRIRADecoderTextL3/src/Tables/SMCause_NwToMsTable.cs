namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    ///
    /// Class representing Value table "SM Cause NwToMs"
    /// 
    /// EMP:ConstructorId=33901
    /// EMP:RepresentationId=42507
    ///

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class SMCause_NwToMsTable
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
                value = "(Treated as) Service option temporarily out of order";
            }

            return value;
        }

        /// Dictionary containing structure member values
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            { 8u, "Operator determined barring" },
            { 24u, "MBMS bearer capabilities insufficient for the service" },
            { 25u, "LLC or SNDCP failure(GSM only)" },
            { 26u, "Insufficient resources" },
            { 27u, "Missing or unknown APN" },
            { 28u, "Unknown PDP address or PDP type" },
            { 29u, "User authentication failed" },
            { 30u, "Activation rejected by GGSN" },
            { 31u, "Activation rejected, unspecified" },
            { 32u, "Service option not supported" },
            { 33u, "Requested service option not subscribed" },
            { 34u, "Service option temporarily out of order" },
            { 35u, "NSAPI already used (not sent)" },
            { 36u, "Regular deactivation" },
            { 37u, "QoS not accepted" },
            { 38u, "Network failure" },
            { 39u, "Reactivation required" },
            { 40u, "Feature not supported" },
            { 41u, "Semantic error in the TFT operation" },
            { 42u, "Syntactical error in the TFT operation" },
            { 43u, "Unknown PDP context" },
            { 46u, "PDP context without TFT already activated" },
            { 47u, "Multicast group membership time-out" },
            { 44u, "Semantic errors in packet filter(s)" },
            { 45u, "Syntactical errors in packet filter(s)" },
            { 81u, "Invalid transaction identifier value" },
            { 95u, "Semantically incorrect message" },
            { 96u, "Invalid mandatory information" },
            { 97u, "Message type non-existent or not implemented" },
            { 98u, "Message type not compatible with the protocol state" },
            { 99u, "Information element non-existent or not implemented" },
            { 100u, "Conditional IE error" },
            { 101u, "Message not compatible with the protocol state" },
            { 111u, "Protocol error, unspecified" },
            { 112u, "APN restriction value incompatible with active PDP context" },
        };
    }
}
