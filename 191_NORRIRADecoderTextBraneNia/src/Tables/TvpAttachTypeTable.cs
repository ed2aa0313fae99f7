using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    /*
     * Class			: TvpAttachTypeTable
     * Description		: This is a static class of look-up table for Tvp attach type
    */
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpAttachTypeTable
    {
        /*
         * Variable			: table
         * Description		: Dictionary for $tvpdefs.idl
        */

        static Dictionary<UInt32, string> table;
        /*
         * Function name	: NORRIRA.Decoder.Text.BraneNia.Tables.TvpAttachTypeTable.Lookup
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

        static TvpAttachTypeTable()
        {
            table = new Dictionary<UInt32, string>
            {
                { 0x00000001 , "Coup"},
                { 0x00000002 , "CCI"},
                { 0x00000003 , "DM"},
            };
        }
    }
}
