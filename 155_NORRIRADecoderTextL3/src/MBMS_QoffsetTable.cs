using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    namespace Tables
    {
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static class MBMS_QoffsetTable
        {
            public static string Lookup(MBMS_Qoffset key)
            {
                string result = string.Empty;

                if(!table.TryGetValue(key, out result))
                {
                   if (Enum.IsDefined(typeof(MBMS_Qoffset), key))
                   {
                      result = Enum.GetName(typeof(MBMS_Qoffset), key);
                   }
                   else
                   {
                      result = "Undefined value";
                   }
                }

                return result;
            }

            private static Dictionary<MBMS_Qoffset, string> table = new Dictionary<MBMS_Qoffset, string>
            {
                { MBMS_Qoffset.mBMS_Qoffset_q4, "q4"}, 
                { MBMS_Qoffset.mBMS_Qoffset_q8, "q8"}, 
                { MBMS_Qoffset.mBMS_Qoffset_q12, "q12"}, 
                { MBMS_Qoffset.mBMS_Qoffset_q16, "q16"}, 
                { MBMS_Qoffset.mBMS_Qoffset_q20, "q20"}, 
                { MBMS_Qoffset.mBMS_Qoffset_q30, "q30"}, 
                { MBMS_Qoffset.mBMS_Qoffset_q40, "q40"}, 
                { MBMS_Qoffset.mBMS_Qoffset_qInfinity, "qInfinity"}, 
            };
        }
    }
}
