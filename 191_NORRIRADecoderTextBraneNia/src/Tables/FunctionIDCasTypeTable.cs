using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    /*
     * Class			: FunctionIDCasTypeTable
     * Description		: This is a static class of look-up table for Function CAS Type
    */
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class FunctionIDCasTypeTable
    {
        /*
         * Variable			: table
         * Description		: Dictionary for $tvpdefs.idl
        */

        static Dictionary<UInt32, string> table;

        /*
         * Function name	: NORRIRA.Decoder.Text.BraneNia.Tables.FunctionIDCasTypeTable.Lookup
         * Description		: Returns string item corresponding to the key value 
         * Input param		: System.UInt32 key
         * Output			: System.String
        */

        public static string Lookup(UInt32 key)
        {
            string item = String.Empty;
            if (table.TryGetValue(key, out item))
            { 
                return item; 
            }
            return dxx1n.eu6rja("pcuD98S2usfGseY=");
        }

        static FunctionIDCasTypeTable()
        {
            table = new Dictionary<uint, string>
            {
                { 0x00000000 , dxx1n.eu6rja("psfvtbmz7THGseY=") }, 
                { 0x00000001, dxx1n.eu6rja("psfvtbmz7TvGseY=") }, 
                { 0x00000002, dxx1n.eu6rja("pKKwqbm2oA==") }, 
                { 0x00000003, dxx1n.eu6rja("pKKwqbm2oA==") }, 
                { 0x00000004, dxx1n.eu6rja("7eau9PzK3uqUoE+2gtOwdIY=") }
            };
        }
    }
}
