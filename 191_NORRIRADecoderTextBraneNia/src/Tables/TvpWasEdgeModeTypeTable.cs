using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    /*
         * Class			: TvpWasEdgeModeTypeTable
         * Description		: This is a static class of look-up table for Tvp Edge Mode was Type 
        */
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpWasEdgeModeTypeTable
    {
        /*
         * Variable			: table
         * Description		: Dictionary for $tvpdefs.idl TVP was was edge mode type Look-up table 
        */
        static Dictionary<UInt32, string> table;

        /*
         * Function name	: NORRIRA.Decoder.Text.BraneNia.Tables.TvpWasEdgeModeTypeTable.Lookup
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

        static TvpWasEdgeModeTypeTable()
        {
            table = new Dictionary<UInt32, string>
            {
                { 0x00000000 , dxx1n.eu6rja("psfv9wgIFlk=") }, 
                { 0x00000001, dxx1n.eu6rja("u76esciuT7o8AAgWWQ==") }, 
            };
        }
    }
}
