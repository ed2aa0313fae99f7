using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.OnDeviceModemControl;

namespace NORRIRA.Decoder.Text.OnDeviceModemControl.Tables
{
    /// <summary>
    /// This is a table that can be used to do a semantic lookup of on device modem control log id values.
    /// </summary>  
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]  
    static public class OnDeviceModemControlLogIdTable
    {
        /// <summary>
        /// Performs a semantic lookup of values in the on device modem control log id table.
        /// </summary>
        /// <param name="key">the requested value to look up</param>
        /// <returns>the value of the key or if not found the enum name of the key; if the key is not defined a text for unknown values is returned</returns>
        public static string Lookup(OnDeviceModemControlLogId key)
        {
            string value = string.Empty;
            if(!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(OnDeviceModemControlLogId), key))
                {
                    value = Enum.GetName(typeof(OnDeviceModemControlLogId), key);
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
        private static Dictionary<OnDeviceModemControlLogId, string> table;
        
        /// <summary>
        /// Initializes static members of the OnDeviceModemControlLogIdTable class.
        /// </summary>
        static OnDeviceModemControlLogIdTable()
        {
            table = new Dictionary<OnDeviceModemControlLogId, string>();
            table.Add(OnDeviceModemControlLogId.MODEM_CONTROL_DISCONNECT_RESPONSE, Constants.OnDeviceModemControlLogIdTableModemControlDisconnectResponseText);
        }
    }
}
