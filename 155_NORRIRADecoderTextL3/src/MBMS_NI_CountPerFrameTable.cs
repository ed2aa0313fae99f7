using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    namespace Tables
    {
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static class MBMS_NI_CountPerFrameTable
        {
            public static string Lookup(MBMS_NI_CountPerFrame key)
            {
                string result = string.Empty;

                if(!table.TryGetValue(key, out result))
                {
                   if (Enum.IsDefined(typeof(MBMS_NI_CountPerFrame), key))
                   {
                      result = Enum.GetName(typeof(MBMS_NI_CountPerFrame), key);
                   }
                   else
                   {
                      result = "Undefined value";
                   }
                }

                return result;
            }

            private static Dictionary<MBMS_NI_CountPerFrame, string> table = new Dictionary<MBMS_NI_CountPerFrame, string>
            {
                { MBMS_NI_CountPerFrame.mBMS_NI_CountPerFrame_ni18, "ni18"}, 
                { MBMS_NI_CountPerFrame.mBMS_NI_CountPerFrame_ni36, "ni36"}, 
                { MBMS_NI_CountPerFrame.mBMS_NI_CountPerFrame_ni72, "ni72"}, 
                { MBMS_NI_CountPerFrame.mBMS_NI_CountPerFrame_ni144, "ni144"}, 
            };
        }
    }
}
