using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    namespace Tables
    {
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static class MBMS_MICHNotificationIndLengthTable
        {
            public static string Lookup(MBMS_MICHNotificationIndLength key)
            {
                string result = string.Empty;

                if(!table.TryGetValue(key, out result))
                {
                   if (Enum.IsDefined(typeof(MBMS_MICHNotificationIndLength), key))
                   {
                      result = Enum.GetName(typeof(MBMS_MICHNotificationIndLength), key);
                   }
                   else
                   {
                      result = "Undefined value";
                   }
                }

                return result;
            }

            private static Dictionary<MBMS_MICHNotificationIndLength, string> table = new Dictionary<MBMS_MICHNotificationIndLength, string>
            {
                { MBMS_MICHNotificationIndLength.mBMS_MICHNotificationIndLength_mn4, "mn4"}, 
                { MBMS_MICHNotificationIndLength.mBMS_MICHNotificationIndLength_mn8, "mn8"}, 
                { MBMS_MICHNotificationIndLength.mBMS_MICHNotificationIndLength_mn16, "mn16"}, 
            };
        }
    }
}
