using System;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Pritatro.Tables
{
    /// <summary>
    /// Enum to string conversion for Rx Data Types.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PritatroRxDataTypeTable
    {
        private static Dictionary<uint, string> table;

        /// <summary>
        /// Return a string based on an enum value.
        /// </summary>
        public static string Lookup(uint key)
        {
            string val = string.Empty;

            if (!table.TryGetValue(key, out val))
            {
                val = "Undefined";
            }

            return val;
        }

        static PritatroRxDataTypeTable()
        {
            table = new Dictionary<uint, string>()
            {
{ 0, "New Transmission Data" },
{ 1, "Data Retransmission" },
{ 2, "RSVP Transmission" },
{ 3, "Polling" },
{ 4, "Last Octet Block Padded" },
{ 5, "HARQ IR Fill Data" },
{ 6, "HARQ Flush Data" },
{ 7, "HARQ Subrate T Payload" },
{ 9, "HARQ Subrate C Payload" },
{ 10, "(10-15) Reserved" },
{ 11, "Reserved for Auto-Fill Data" },
            };}
    }
}
