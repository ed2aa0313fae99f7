using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Messages.OnDeviceGeneral;

namespace NORRIRA.Decoder.Text.OnDeviceGeneral.Tables
{
    /// <summary>
    /// Lookup table for NORRIRA.Decoder.Messages.OnDeviceGeneral.AuthenticationStartResponseFailureReason.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class AuthenticationStartResponseFailureReasonTable
    {
        //this is the dictionary of the enum table
        private static Dictionary<NORRIRA.Decoder.Messages.OnDeviceGeneral.AuthenticationStartResponseFailureReason, string> table;

        /// <summary>
        /// Static constructor
        /// </summary>
        static AuthenticationStartResponseFailureReasonTable()
        {
            //initialize dictionaries
            table = new Dictionary<NORRIRA.Decoder.Messages.OnDeviceGeneral.AuthenticationStartResponseFailureReason, string>() {
			         { NORRIRA.Decoder.Messages.OnDeviceGeneral.AuthenticationStartResponseFailureReason.NO_SECRET_FOUND,"NO_SECRET_FOUND"},  
			         { NORRIRA.Decoder.Messages.OnDeviceGeneral.AuthenticationStartResponseFailureReason.INCORRECT_CLIENT_MAC,"INCORRECT_CLIENT_MAC"},  
			      };

        }


        /// <summary>
        /// A lookup function which looks up a AuthenticationStartResponseFailureReason key in the
        /// dictionary of this enumeration.
        /// </summary>
        /// <param name="key">Key to use to look up. Type is 
        /// NORRIRA.Decoder.Messages.OnDeviceGeneral.AuthenticationStartResponseFailureReason.
        /// </param>
        /// <returns>a string containing the details of the
        /// associated value.</returns>
        public static string Lookup(NORRIRA.Decoder.Messages.OnDeviceGeneral.AuthenticationStartResponseFailureReason key)
        {
            string value = string.Empty;

            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.OnDeviceGeneral.AuthenticationStartResponseFailureReason), key))
                    value = Enum.GetName(typeof(NORRIRA.Decoder.Messages.OnDeviceGeneral.AuthenticationStartResponseFailureReason), key);
                else
                    value = "Unknown";
            }

            return value;
        }

    }
}
