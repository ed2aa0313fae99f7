using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Messages.OnDeviceGeneral;

namespace NORRIRA.Decoder.Text.OnDeviceGeneral.Tables
{
    /// <summary>
    /// Lookup table for NORRIRA.Decoder.Messages.OnDeviceGeneral.ErrorCode.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class ErrorCodeTable
    {
        //this is the dictionary of the enum table
        private static Dictionary<NORRIRA.Decoder.Messages.OnDeviceGeneral.ErrorCode, string> table;

        /// <summary>
        /// Static constructor
        /// </summary>
        static ErrorCodeTable()
        {
            //initialize dictionaries
            table = new Dictionary<NORRIRA.Decoder.Messages.OnDeviceGeneral.ErrorCode, string>() {
			         { NORRIRA.Decoder.Messages.OnDeviceGeneral.ErrorCode.Succeed,"Succeed"},  
			         { NORRIRA.Decoder.Messages.OnDeviceGeneral.ErrorCode.InvalidHandle,"Invalid Handle"},  
			         { NORRIRA.Decoder.Messages.OnDeviceGeneral.ErrorCode.InvalidParameter,"Invalid Parameter"},  
			         { NORRIRA.Decoder.Messages.OnDeviceGeneral.ErrorCode.Failure,"Failure"},  
			         { NORRIRA.Decoder.Messages.OnDeviceGeneral.ErrorCode.NotEnoughResource,"Not Enough Resource"},  
			         { NORRIRA.Decoder.Messages.OnDeviceGeneral.ErrorCode.Authenticating,"Authenticating"},  
			         { NORRIRA.Decoder.Messages.OnDeviceGeneral.ErrorCode.ConflictReservation,"Conflict Reservation"},  
			      };

        }


        /// <summary>
        /// A lookup function which looks up a ErrorCode key in the
        /// dictionary of this enumeration.
        /// </summary>
        /// <param name="key">Key to use to look up. Type is 
        /// NORRIRA.Decoder.Messages.OnDeviceGeneral.ErrorCode.
        /// </param>
        /// <returns>a string containing the details of the
        /// associated value.</returns>
        public static string Lookup(NORRIRA.Decoder.Messages.OnDeviceGeneral.ErrorCode key)
        {
            string value = string.Empty;

            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.OnDeviceGeneral.ErrorCode), key))
                    value = Enum.GetName(typeof(NORRIRA.Decoder.Messages.OnDeviceGeneral.ErrorCode), key);
                else
                    value = "Unknown";
            }

            return value;
        }

    }
}
