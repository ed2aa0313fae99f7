using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.OnDeviceModemControl;

namespace NORRIRA.Decoder.Text.OnDeviceModemControl.Tables
{
    /// <summary>
    /// This is a table that can be used to do a semantic lookup of modem control start response error cause values.
    /// </summary>  
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]  
    static public class ModemControlStartResponseErrorCauseTable
    {
        /// <summary>
        /// Performs a semantic lookup of values in the modem control start response error cause table.
        /// </summary>
        /// <param name="key">the requested value to look up</param>
        /// <returns>the value of the key or if not found the enum name of the key; if the key is not defined a text for unknown values is returned</returns>
        public static string Lookup(ModemControlStartResponseErrorCause key)
        {
            string value = string.Empty;
            if(!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(ModemControlStartResponseErrorCause), key))
                {
                    value = Enum.GetName(typeof(ModemControlStartResponseErrorCause), key);
                }
                else
                {
                    value = Constants.UnknownDecoderTableMessage;
                }
            }
            return value;
        }
        
        /// <summary>
        /// This is the table that contains all the hardcoded values and descriptions, that is used in lookup method.
        /// </summary>
        private static Dictionary<ModemControlStartResponseErrorCause, string> table;
        
        /// <summary>
        /// Initializes static members of the ModemControlStartResponseErrorCauseTable class.
        /// </summary>
        static ModemControlStartResponseErrorCauseTable()
        {
            table = new Dictionary<ModemControlStartResponseErrorCause, string>
            {
                { ModemControlStartResponseErrorCause.MODEM_START_RESPONSE_CAUSE_SUCCESS, Constants.ModemControlStartResponseErrorCauseTableModemStartResponseCauseSuccessText },
                { ModemControlStartResponseErrorCause.MODEM_START_RESPONSE_CAUSE_DEVICE_BUSY, Constants.ModemControlStartResponseErrorCauseTableModemStartResponseCauseDeviceBusyText },
            };
        }
    }
}
