using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Messages.OnDeviceGeneral;

namespace NORRIRA.Decoder.Text.OnDeviceGeneral.Tables
{
    /// <summary>
    /// Lookup table for NORRIRA.Decoder.Messages.OnDeviceGeneral.State.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class StateTable
    {
        //this is the dictionary of the enum table
        private static Dictionary<NORRIRA.Decoder.Messages.OnDeviceGeneral.State, string> table;

        /// <summary>
        /// Static constructor
        /// </summary>
        static StateTable()
        {
            //initialize dictionaries
            table = new Dictionary<NORRIRA.Decoder.Messages.OnDeviceGeneral.State, string>() {
			         { NORRIRA.Decoder.Messages.OnDeviceGeneral.State.BUSY,"BUSY"},  
			         { NORRIRA.Decoder.Messages.OnDeviceGeneral.State.DOWNLOAD,"DOWNLOAD"},  
			         { NORRIRA.Decoder.Messages.OnDeviceGeneral.State.EMPTY,"EMPTY"},  
			      };

        }


        /// <summary>
        /// A lookup function which looks up a State key in the
        /// dictionary of this enumeration.
        /// </summary>
        /// <param name="key">Key to use to look up. Type is 
        /// NORRIRA.Decoder.Messages.OnDeviceGeneral.State.
        /// </param>
        /// <returns>a string containing the details of the
        /// associated value.</returns>
        public static string Lookup(NORRIRA.Decoder.Messages.OnDeviceGeneral.State key)
        {
            string value = string.Empty;

            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.OnDeviceGeneral.State), key))
                    value = Enum.GetName(typeof(NORRIRA.Decoder.Messages.OnDeviceGeneral.State), key);
                else
                    value = "Unknown";
            }

            return value;
        }

    }
}
