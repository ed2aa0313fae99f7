using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    /// <summary>
    /// Table <c>ChannelType_CD2Table</c> designed based on 
    /// the values Channel Type.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ChannelType_CD2Table
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            {  0, "TCH/F + FACCH/M + SACCH/M at TN, and additional timeslots according to multislot allocation" },
            {  1, "TCH/F + ACCHs" },
            {  2, "TCH/H + ACCHs" },
            {  4, "SDCCH/4 + SACCH/C4 or CBCH (SDCCH/4)" },
            {  8, "SDCCH/8 + SACCH/C8 or CBCH (SDCCH/8)" },
            { 16, "TCH/F + FACCH/F + SACCH/M at TN, and additional bidirectional TCH/Fs and SACCH/Ms below" },
            { 24, "TCH/F + FACCH/F + SACCH/M at TN, and additional unidirectional TCH/FDs and SACCH/MDs below" },
            { 28, "TCH/F + FACCH/F + SACCH/M at TN, bidirectional TCH/F + SACHH/M at TN+1, unidirectional TCH/FD + SACCH/MD at TN-1" }
        };
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                value = "Reserved";
            }
            return value;
        }

    }
}
