using System;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_InformationPerRL_v6b0ext
    {
        public static void FormatIE(this Messages.L3.IeDL_InformationPerRL_v6b0ext ie, FormatData formatData, TextDecoderContext context)
        {
            string valueText;
            if (ie.OptionalsttdIndication != null)
            {
                valueText = String.Empty;
                valueText = String.Format("{0}", STTDIndicationTable.Lookup(ie.OptionalsttdIndication.Value));
                formatData.AddField("sttdIndication", valueText);
            }
        }

        public static string GetValueText(this Messages.L3.IeDL_InformationPerRL_v6b0ext ie)
        {
            string ret = String.Empty;
            return ret;
        }

        public static string GetName(this Messages.L3.IeDL_InformationPerRL_v6b0ext ie)
        {
            return "DL_InformationPerRL_v6b0ext";
        }
    }
}
