using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Messages.OnDeviceGeneral;

namespace NORRIRA.Decoder.Text.OnDeviceGeneral.Tables
{
    /// <summary>
    /// Lookup table for NORRIRA.Decoder.Messages.OnDeviceGeneral.LogLevel.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class LogLevelTable
    {
        //this is the dictionary of the enum table
        private static Dictionary<NORRIRA.Decoder.Messages.OnDeviceGeneral.LogLevel, string> table;

        /// <summary>
        /// Static constructor
        /// </summary>
        static LogLevelTable()
        {
            //initialize dictionaries
            table = new Dictionary<NORRIRA.Decoder.Messages.OnDeviceGeneral.LogLevel, string>() {
			         { NORRIRA.Decoder.Messages.OnDeviceGeneral.LogLevel.Alert,"Alert"},  
			         { NORRIRA.Decoder.Messages.OnDeviceGeneral.LogLevel.Critical,"Critical"},  
			         { NORRIRA.Decoder.Messages.OnDeviceGeneral.LogLevel.Warning,"Warning"},  
			         { NORRIRA.Decoder.Messages.OnDeviceGeneral.LogLevel.Notice,"Notice"},  
			         { NORRIRA.Decoder.Messages.OnDeviceGeneral.LogLevel.Info,"Info"},  
			         { NORRIRA.Decoder.Messages.OnDeviceGeneral.LogLevel.DataFlow,"DataFlow"},  
			      };

        }


        /// <summary>
        /// A lookup function which looks up a LogLevel key in the
        /// dictionary of this enumeration.
        /// </summary>
        /// <param name="key">Key to use to look up. Type is 
        /// NORRIRA.Decoder.Messages.OnDeviceGeneral.LogLevel.
        /// </param>
        /// <returns>a string containing the details of the
        /// associated value.</returns>
        public static string Lookup(NORRIRA.Decoder.Messages.OnDeviceGeneral.LogLevel key)
        {
            string value = string.Empty;

            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.OnDeviceGeneral.LogLevel), key))
                    value = Enum.GetName(typeof(NORRIRA.Decoder.Messages.OnDeviceGeneral.LogLevel), key);
                else
                    value = "Unknown";
            }

            return value;
        }

    }
}
