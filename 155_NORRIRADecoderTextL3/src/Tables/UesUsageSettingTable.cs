using System.Collections.Generic;
using System.Linq;

using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables 
{
    using System.CodeDom.Compiler;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class UesUsageSettingTable
    {
        /// <summary>
        /// Returns the value corresponding to the passed key
        /// Returns "Undefined value" if no match found
        /// </summary>
        public static string Lookup(NORRIRA.Decoder.Messages.L3.UesUsageSetting key)
        {
            string val = string.Empty;
            if (!table.TryGetValue(key, out val))
            {
                if (System.Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.L3.UesUsageSetting), key))
                {
                    val = System.Enum.GetName(typeof(NORRIRA.Decoder.Messages.L3.UesUsageSetting), key);
                }
                else
                {
                    val = "Undefined value";
                }
            }
            return val;
        }

        // the key value lookup table
        static Dictionary<NORRIRA.Decoder.Messages.L3.UesUsageSetting, string> table = 
            new Dictionary<NORRIRA.Decoder.Messages.L3.UesUsageSetting, string>{
                { NORRIRA.Decoder.Messages.L3.UesUsageSetting.VoiceCentric, "Voice centric" },
                { NORRIRA.Decoder.Messages.L3.UesUsageSetting.DataCentric, "Data centric" }
            };


    }


}
