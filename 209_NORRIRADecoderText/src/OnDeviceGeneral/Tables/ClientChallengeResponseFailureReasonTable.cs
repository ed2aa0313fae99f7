using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Messages.OnDeviceGeneral;

namespace NORRIRA.Decoder.Text.OnDeviceGeneral.Tables
{
    /// <summary>
    /// Lookup table for NORRIRA.Decoder.Messages.OnDeviceGeneral.ClientChallengeResponseFailureReason.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class ClientChallengeResponseFailureReasonTable
    {
        //this is the dictionary of the enum table
        private static Dictionary<NORRIRA.Decoder.Messages.OnDeviceGeneral.ClientChallengeResponseFailureReason, string> table;

        /// <summary>
        /// Static constructor
        /// </summary>
        static ClientChallengeResponseFailureReasonTable()
        {
            //initialize dictionaries
            table = new Dictionary<NORRIRA.Decoder.Messages.OnDeviceGeneral.ClientChallengeResponseFailureReason, string>() {
			         { NORRIRA.Decoder.Messages.OnDeviceGeneral.ClientChallengeResponseFailureReason.NO_RESPONSE,"NO_RESPONSE"},  
			         { NORRIRA.Decoder.Messages.OnDeviceGeneral.ClientChallengeResponseFailureReason.INVALID_CHALLENGE_RESPONSE,"INVALID_CHALLENGE_RESPONSE"},  
			      };

        }


        /// <summary>
        /// A lookup function which looks up a ClientChallengeResponseFailureReason key in the
        /// dictionary of this enumeration.
        /// </summary>
        /// <param name="key">Key to use to look up. Type is 
        /// NORRIRA.Decoder.Messages.OnDeviceGeneral.ClientChallengeResponseFailureReason.
        /// </param>
        /// <returns>a string containing the details of the
        /// associated value.</returns>
        public static string Lookup(NORRIRA.Decoder.Messages.OnDeviceGeneral.ClientChallengeResponseFailureReason key)
        {
            string value = string.Empty;

            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.OnDeviceGeneral.ClientChallengeResponseFailureReason), key))
                    value = Enum.GetName(typeof(NORRIRA.Decoder.Messages.OnDeviceGeneral.ClientChallengeResponseFailureReason), key);
                else
                    value = "Unknown";
            }

            return value;
        }

    }
}
