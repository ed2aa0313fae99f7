using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    /*
     * Class			: PMMStateTypeTable
     * Description		: This is a static class of look-up table for PMM state type
    */
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PMMStateTypeTable
    {
        /*
         * Variable			: table
         * Description		: Dictionary for $tvpdefs.idl
        */

        static Dictionary<UInt32, string> table;

        /*
         * Function name	: NORRIRA.Decoder.Text.BraneNia.Tables.PMMStateTypeTable.Lookup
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

        static PMMStateTypeTable()
        {

            Dictionary<UInt32, string> temp = new Dictionary<UInt32, string>();
            temp.Add(0x00000000, dxx1n.eu6rja("pb2s9428prrAqYWs9sLC39XXr9E=")); //- PMMState_Unknown 
            temp.Add(0x00000001, dxx1n.eu6rja("pcuD98Ky497Cl7M=")); //- PMMState_Deactive 
            temp.Add(0x00000002, dxx1n.eu6rja("pb28p9y+5K0=")); //- PMMState_Active 
            table = temp;
        }
    }
}
