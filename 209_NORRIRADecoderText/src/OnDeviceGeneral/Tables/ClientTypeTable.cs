using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Messages.OnDeviceGeneral;

namespace NORRIRA.Decoder.Text.OnDeviceGeneral.Tables
{
    /// <summary>
    /// Lookup table for NORRIRA.Decoder.Messages.OnDeviceGeneral.ClientType.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class ClientTypeTable
    {
        //this is the dictionary of the enum table
        private static Dictionary<NORRIRA.Decoder.Messages.OnDeviceGeneral.ClientType, string> table;

        /// <summary>
        /// Static constructor
        /// </summary>
        static ClientTypeTable()
        {
            //initialize dictionaries
            table = new Dictionary<NORRIRA.Decoder.Messages.OnDeviceGeneral.ClientType, string>() {
			         { NORRIRA.Decoder.Messages.OnDeviceGeneral.ClientType.MTM,"MTM"},  
			         { NORRIRA.Decoder.Messages.OnDeviceGeneral.ClientType.XCAL_MOBILE,"XCAL_MOBILE"},  
			         { NORRIRA.Decoder.Messages.OnDeviceGeneral.ClientType.XCAL_DESKTOP,"XCAL_DESKTOP"},  
			         { NORRIRA.Decoder.Messages.OnDeviceGeneral.ClientType.OTA,"OTA"},  
			      };

        }


        /// <summary>
        /// A lookup function which looks up a ClientType key in the
        /// dictionary of this enumeration.
        /// </summary>
        /// <param name="key">Key to use to look up. Type is 
        /// NORRIRA.Decoder.Messages.OnDeviceGeneral.ClientType.
        /// </param>
        /// <returns>a string containing the details of the
        /// associated value.</returns>
        public static string Lookup(NORRIRA.Decoder.Messages.OnDeviceGeneral.ClientType key)
        {
            string value = string.Empty;

            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.OnDeviceGeneral.ClientType), key))
                    value = Enum.GetName(typeof(NORRIRA.Decoder.Messages.OnDeviceGeneral.ClientType), key);
                else
                    value = "Unknown";
            }

            return value;
        }

    }
}
