using System.Text;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEutra_EventResult
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEutra_EventResult ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("earfcn", NORRIRA.Decoder.Text.L3.IeEARFCN.GetValueText(ie.earfcn));
            NORRIRA.Decoder.Text.L3.IeEARFCN.FormatIE(ie.earfcn, formatData, context);
            formatData.EndIE();
            string strValue = string.Empty;
            if ((object)ie._sequence_1 != null)
            {
                formatData.BeginArray("reportedCells", string.Empty);
                foreach (var seq in ie._sequence_1)
                {
                    strValue = string.Format("{0}", (seq.EUTRA_PhysicalCellIdentity));
                    formatData.BeginArrayItem(strValue);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEutra_EventResult ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEutra_EventResult ie)
        {
            return "Eutra_EventResult";
        }
    }
}
