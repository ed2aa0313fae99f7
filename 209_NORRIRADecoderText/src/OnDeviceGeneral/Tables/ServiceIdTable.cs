using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Messages.OnDeviceGeneral;

namespace NORRIRA.Decoder.Text.OnDeviceGeneral.Tables
{
    /// <summary>
    /// Lookup table for NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class ServiceIdTable
    {
        //this is the dictionary of the enum table
        private static Dictionary<NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId, string> table;

        /// <summary>
        /// Static constructor
        /// </summary>
        static ServiceIdTable()
        {
            //initialize dictionaries
            table = new Dictionary<NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId, string>() {
			         { NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.DC,"DC"},  
			         { NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.W_SCANNER,"W_SCANNER"},  
			         { NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.RECOVERY,"RECOVERY"},  
			         { NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.PING,"PING"},  
			         { NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.PREF,"PREF"},  
			         { NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.CW,"CW"},  
			         { NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.FTPS,"FTPS"},  
			         { NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.FTPT,"FTPT"},  
			         { NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.ADM,"ADM"},  
			         { NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.LOG,"LOG"},  
			         { NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.ADC,"ADC"},  
			         { NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.SA,"SA"},  
			         { NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.XCAL_CDMA_ITS,"XCAL_CDMA_ITS"},  
			         { NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.PERIPHERAL,"PERIPHERAL"},  
			      };

        }


        /// <summary>
        /// A lookup function which looks up a ServiceId key in the
        /// dictionary of this enumeration.
        /// </summary>
        /// <param name="key">Key to use to look up. Type is 
        /// NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.
        /// </param>
        /// <returns>a string containing the details of the
        /// associated value.</returns>
        public static string Lookup(NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId key)
        {
            string value = string.Empty;

            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId), key))
                    value = Enum.GetName(typeof(NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId), key);
                else
                    value = "Unknown";
            }

            return value;
        }

    }
}
