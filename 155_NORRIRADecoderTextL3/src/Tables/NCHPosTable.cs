using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NCHPosTable
    {
    
        public static string Lookup(UInt32 key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
                value = "Reserved for future use";
            return value;
        }
    
        private static Dictionary<UInt32, string> table =
            new Dictionary<UInt32, string> 
            {
                { 0, "No of blocks 1,  number of first block 0"},
                { 1, "No of blocks 1,  number of first block 1"},
                { 2, "No of blocks 1,  number of first block 2"},
                { 3, "No of blocks 1,  number of first block 3"},
                { 4, "No of blocks 1,  number of first block 4"},
                { 5, "No of blocks 1,  number of first block 5"},
                { 6, "No of blocks 1,  number of first block 6"},
                { 7, "No of blocks 2,  number of first block 0"},
                { 8, "No of blocks 2,  number of first block 1"},
                { 9, "No of blocks 2,  number of first block 2"},
                { 10, "No of blocks 2,  number of first block 3"},
                { 11, "No of blocks 2,  number of first block 4"},
                { 12, "No of blocks 2,  number of first block 5"},
                { 13, "No of blocks 3,  number of first block 0"},
                { 14, "No of blocks 3,  number of first block 1"},
                { 15, "No of blocks 3,  number of first block 2"},
                { 16, "No of blocks 3,  number of first block 3"},
                { 17, "No of blocks 3,  number of first block 4"},
                { 18, "No of blocks 4,  number of first block 0"},
                { 19, "No of blocks 4,  number of first block 1"},
                { 20, "No of blocks 4,  number of first block 2"},
                { 21, "No of blocks 4,  number of first block 3"},
                { 22, "No of blocks 5,  number of first block 0"},
                { 23, "No of blocks 5,  number of first block 1"},
                { 24, "No of blocks 5,  number of first block 2"},
                { 25, "No of blocks 6,  number of first block 0"},
                { 26, "No of blocks 6,  number of first block 1"},
                { 27, "No of blocks 7,  number of first block 0"}
            };
    }
}
