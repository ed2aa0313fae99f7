using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Messages.OnDeviceGeneral;

namespace NORRIRA.Decoder.Text.OnDeviceGeneral.Tables
{
    /// <summary>
    /// Lookup table for NORRIRA.Decoder.Messages.OnDeviceGeneral.ReservationState.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class ReservationStateTable
    {
        //this is the dictionary of the enum table
        private static Dictionary<NORRIRA.Decoder.Messages.OnDeviceGeneral.ReservationState, string> table;

        /// <summary>
        /// Static constructor
        /// </summary>
        static ReservationStateTable()
        {
            //initialize dictionaries
            table = new Dictionary<NORRIRA.Decoder.Messages.OnDeviceGeneral.ReservationState, string>() {
			         { NORRIRA.Decoder.Messages.OnDeviceGeneral.ReservationState.REQUESTED,"REQUESTED"},  
			         { NORRIRA.Decoder.Messages.OnDeviceGeneral.ReservationState.LOCKED,"LOCKED"},  
			         { NORRIRA.Decoder.Messages.OnDeviceGeneral.ReservationState.NONE,"NONE"},  
			      };

        }


        /// <summary>
        /// A lookup function which looks up a ReservationState key in the
        /// dictionary of this enumeration.
        /// </summary>
        /// <param name="key">Key to use to look up. Type is 
        /// NORRIRA.Decoder.Messages.OnDeviceGeneral.ReservationState.
        /// </param>
        /// <returns>a string containing the details of the
        /// associated value.</returns>
        public static string Lookup(NORRIRA.Decoder.Messages.OnDeviceGeneral.ReservationState key)
        {
            string value = string.Empty;

            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.OnDeviceGeneral.ReservationState), key))
                    value = Enum.GetName(typeof(NORRIRA.Decoder.Messages.OnDeviceGeneral.ReservationState), key);
                else
                    value = "Unknown";
            }

            return value;
        }

    }
}
