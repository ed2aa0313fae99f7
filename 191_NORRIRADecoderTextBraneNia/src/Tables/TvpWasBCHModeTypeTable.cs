using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    /*
         * Class			: TvpWasBCHModeTypeTable
         * Description		: This is a static class of look-up table for Tvp BCH Mode was Type 
        */
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpWasBCHModeTypeTable
    {
        /*
         * Variable			: table
         * Description		: Dictionary for $tvpdefs.idl TVP was was BCH Mode type Look-up table 
        */
        static Dictionary<UInt32, string> table;

        static TvpWasBCHModeTypeTable()
        {
            Dictionary<UInt32, string> temp = new Dictionary<UInt32, string>();
            temp.Add(0x00000000, "None"); //-TvpWasBCHMode_None 
            temp.Add(0x00000001, "IncControl"); //-TvpWasBCHMode_IncControl 
            temp.Add(0x00000002, "SeekAdjust"); //-TvpWasBCHMode_SeekAdjust 
            table = temp;
        }

        /*
         * Function name	: NORRIRA.Decoder.Text.BraneNia.Tables.TvpWasBCHModeTypeTable.Lookup
         * Description		: Returns string item corresponding to the key value 
         * Input param		: System.UInt32 key
         * Output			: System.String
        */

        public static string Lookup(UInt32 key)
        {
            string item = string.Empty;
            if (table.TryGetValue(key, out item))
            {
                return item;
            }
            else
                return dxx1n.eu6rja("pcuD98S2usfGseY=");
        }
    }
}
