using System;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSI9_Positions
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSI9_Positions ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Modulus", ie.mod);
            formatData.AddField("Relative position", ie.rel_pos);
            formatData.AddField("BCCH_TYPE", string.Format("({0}) {1}", ie.bcch_type, bcch_typeTable.Lookup(ie.bcch_type)));
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeSI9_Positions ie)
        {
            String output = String.Empty;
            return output;

        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeSI9_Positions ie)
        {
            String output = "Positions";
            return output;

        }
    }
}
