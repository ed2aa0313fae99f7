using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;

using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RxAntennaBitMaskTable
    {

        private static Dictionary<RxAntennaBitMask, string> table = new Dictionary<RxAntennaBitMask, string>()
        {
            { (RxAntennaBitMask)0, "No diversity" },
            { (RxAntennaBitMask)1, "BIT0 - Main; BIT1 - Aux Diversity" }
        };

        public static string Lookup(RxAntennaBitMask key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(RxAntennaBitMask), key))
                {
                    value = Enum.GetName(typeof(RxAntennaBitMask), key);
                }
                else
                {
                    value = "";
                }
            }
            return value;
        }
    }
}
