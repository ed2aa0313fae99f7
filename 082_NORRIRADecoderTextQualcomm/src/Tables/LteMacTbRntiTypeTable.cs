#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Decoder.Messages.Qualcomm;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LteMacTbRntiTypeTable
    {
        private static Dictionary<LteMacTbRntiType, string> table;

        static LteMacTbRntiTypeTable()
        {
            table = new Dictionary<LteMacTbRntiType, string>
            {
                { (LteMacTbRntiType)0, "NONE VALID"     },
                { (LteMacTbRntiType)1, "SI RNTI" },
                { (LteMacTbRntiType)2, "P RNTI" },
                { (LteMacTbRntiType)3, "RA RNTI" },
                { (LteMacTbRntiType)4, "TC RNTI" },
                { (LteMacTbRntiType)5, "CRNTI" },
                { (LteMacTbRntiType)6, "SPS CRNTI UL" },
                { (LteMacTbRntiType)7, "SPS CRNTI" },
                { (LteMacTbRntiType)8, "SPS TC RNTI" },
            };
        }

        public static string Lookup(LteMacTbRntiType key)
        {
            var retVal = String.Empty;

            if (!table.TryGetValue(key, out retVal))
            {
                if (Enum.IsDefined(typeof(LteMacTbRntiType), key))
                {
                    retVal = Enum.GetName(typeof(LteMacTbRntiType), key);
                }
                else
                {
                    retVal = EventDecoderHelper.UnknownValue;
                }
            }

            return retVal;
        }
    }
}

#pragma warning restore 1591
