using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class multiBandReportingTable
    {
    
        public static string Lookup(UInt32 key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
                value = "Undefined value";
            return value;
        }
    
        private static Dictionary<UInt32, string> table =
            new Dictionary<UInt32, string> 
            {
                { 0, "Normal reporting of the six strongest cells, with known and allowed NCC part of BSIC..."},
                { 1, "The MS shall report the strongest cell (From other Band), with known and allowed NCC part of BSIC..."},
                { 2, "The MS shall report the two strongest cells (From other Band), with known and allowed NCC part of BSIC..."},
                { 3, "The MS shall report the three strongest cells (From other Band), with known and allowed NCC part of BSIC..."}
            };
    }
    
}
