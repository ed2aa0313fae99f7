using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;

using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LtePdschRntiTypeTable
    {

        private static Dictionary<LtePdschRntiType, string> table = new Dictionary<LtePdschRntiType, string>()
        {
            { (LtePdschRntiType)5, "" },
            { (LtePdschRntiType)1, "" },
            { (LtePdschRntiType)0, "" },
            { (LtePdschRntiType)3, "" },
            { (LtePdschRntiType)4, "" },
            { (LtePdschRntiType)2, "" },
            { (LtePdschRntiType)8, "" }
        };

        public static string Lookup(LtePdschRntiType key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(LtePdschRntiType), key))
                {
                    value = Enum.GetName(typeof(LtePdschRntiType), key);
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
