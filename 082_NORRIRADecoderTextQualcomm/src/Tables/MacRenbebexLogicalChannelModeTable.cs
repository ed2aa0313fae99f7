using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MacRenbebexLogicalChannelModeTable
    {
        private static Dictionary<MacRenbebexLogicalChannelMode, string> table;
        public static string Lookup(MacRenbebexLogicalChannelMode key)
        {
            string value = String.Empty;
            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(MacRenbebexLogicalChannelMode), key))
                {
                    value = Enum.GetName(typeof(MacRenbebexLogicalChannelMode), key);
                }
                else
                {
                    value = "Reserved";
                }
            }
            return value; }
        static MacRenbebexLogicalChannelModeTable()
        {
            table = new Dictionary<MacRenbebexLogicalChannelMode, string>()
            {
                {MacRenbebexLogicalChannelMode.Transparent, "Transparent"},
                {MacRenbebexLogicalChannelMode.Unacknowledged, "Unacknowledged"},
                {MacRenbebexLogicalChannelMode.Acknowledged, "Acknowledged"},
                {MacRenbebexLogicalChannelMode.SemiReliable, "SemiReliable"}
            };
        }
    }
}
