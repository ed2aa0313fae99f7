using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3EpsLpp.Tables
{
    ///<summary>
    /// Lookup table for the Initiator type
    ///</summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class InitiatorTable
    {
        private static Dictionary<NORRIRA.Decoder.Messages.L3EpsLpp.Initiator, string> table =
        new Dictionary<NORRIRA.Decoder.Messages.L3EpsLpp.Initiator, string>()
        {
            { NORRIRA.Decoder.Messages.L3EpsLpp.Initiator.locationServer, "locationServer" }, 
            { NORRIRA.Decoder.Messages.L3EpsLpp.Initiator.targetDevice, "targetDevice" }
        };

        /// <summary>
        /// Lookup the value of an enumeration.
        /// </summary>
        /// <param name="key">The key to lookup</param>
        /// <returns>The value of enumerated item</returns>
        public static string Lookup(NORRIRA.Decoder.Messages.L3EpsLpp.Initiator key)
        {
            string value = string.Empty;

            if(!table.TryGetValue(key, out value))
            // key not found
            {
                if(Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.L3EpsLpp.Initiator), key))
                // is the enum defined in the PDL
                {
                    value = Enum.GetName(typeof(NORRIRA.Decoder.Messages.L3EpsLpp.Initiator), key);
                }
                else
                // enumeration is undefined
                {
                    value = "UNDEFINED";
                }
            }

            return value;
        }
    }
}
