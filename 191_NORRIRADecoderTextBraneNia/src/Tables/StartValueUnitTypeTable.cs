using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    /*
         * Class			: StartValueUnitTypeTable
         * Description		: This is a static class of look-up table for start value added to Control Id of UCS Message
        */
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class StartValueUnitTypeTable
    {
        /*
         * Variable			: table
         * Description		: Dictionary for $tvpdefs.idl
        */

        static Dictionary<UInt32, string> table;

        /*
         * Function name	: NORRIRA.Decoder.Text.BraneNia.Tables.StartValueUnitTypeTable.Lookup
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

        static StartValueUnitTypeTable()
        {
            table = new Dictionary<UInt32, string>
            {
                { 0x00000000 , dxx1n.eu6rja("rMign+izrsePC8OX1incsfVM9lgiyPlmcl8JdRkUjA==") }, 
                { 0x00000001, dxx1n.eu6rja("u77suOiu2cTf4KS/p9Lc3eefpYc=") }, 
                { 0x00000002, dxx1n.eu6rja("5p2671TPw8zU/fj1n6PHi8DepsGHwaegoA==") }, 

                { 0x00000007, dxx1n.eu6rja("5pLn8dSwz4yOoqStqZzDksDswMgYbA==") }, 
            };
        }
    }
}
