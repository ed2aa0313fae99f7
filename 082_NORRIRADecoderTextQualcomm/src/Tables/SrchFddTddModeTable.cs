using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;

using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SrchFddTddModeTable
    {

        private static Dictionary<SrchFddTddMode, string> table = new Dictionary<SrchFddTddMode, string>()
        {
            { (SrchFddTddMode)0, "" },
            { (SrchFddTddMode)1, "" }
        };

        public static string Lookup(SrchFddTddMode key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(SrchFddTddMode), key))
                {
                    value = Enum.GetName(typeof(SrchFddTddMode), key);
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
