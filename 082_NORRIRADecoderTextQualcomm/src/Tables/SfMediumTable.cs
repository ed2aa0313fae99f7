using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;

using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SfMediumTable
    {

        private static Dictionary<SfMedium, string> table = new Dictionary<SfMedium, string>()
        {
            { (SfMedium)3, "" },
            { (SfMedium)1, "" },
            { (SfMedium)0, "" },
            { (SfMedium)2, "" },
            { (SfMedium)4, "" }
        };

        public static string Lookup(SfMedium key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(SfMedium), key))
                {
                    value = Enum.GetName(typeof(SfMedium), key);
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
