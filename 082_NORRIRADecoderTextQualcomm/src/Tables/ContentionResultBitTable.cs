using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;

using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ContentionResultBitTable
    {

        private static Dictionary<ContentionResultBit, string> table = new Dictionary<ContentionResultBit, string>()
        {
            { (ContentionResultBit)0, "" },
            { (ContentionResultBit)1, "" }
        };

        public static string Lookup(ContentionResultBit key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(ContentionResultBit), key))
                {
                    switch ( key )
                    {
                        default:
                            value = Enum.GetName(typeof(ContentionResultBit), key);
                            break;
                    }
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
