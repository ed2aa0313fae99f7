using System.CodeDom.Compiler;
using System.Text;
using System.Linq;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.Decoder.Text.Qualcomm.BitMaskTables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommLteMacLogSubpacket_MacRachReason
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteMacLogSubpacket_MacRachReason ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("RachReason", string.Format("{0} - {1}", ie.RachReason, RACH_REASONTable.Lookup(ie.RachReason)));
            formatData.AddField("RachMathchingId", ie.RachMathchingId);
            formatData.AddField("RachContention", string.Format("{0} - {1}", ie.RachContention, CONTENTION_PROCEDURETable.Lookup(ie.RachContention)));
            string valueStringPreamble = string.Empty;
            if (ie.Preamble == 255)
            {
                valueStringPreamble = string.Format("UnReserved");
            }
            else
            {
                string preamble = string.Format("{0}", ie.Preamble);
                valueStringPreamble = preamble;
            }
            formatData.AddField("Preamble", valueStringPreamble);
            string valueStringPreambleRaMask = string.Empty;
            if (ie.Preamble != 255)
            {
                string preambleRaMask = string.Format("{0}", ie.PreambleRaMask);
                valueStringPreambleRaMask = preambleRaMask;
            }
            else
            {
                valueStringPreambleRaMask = string.Empty;
            }
            formatData.AddField("PreambleRaMask", valueStringPreambleRaMask);
            formatData.AddField("Msg3Size", ie.Msg3Size);
            formatData.AddField("GroupChosen", ie.GroupChosen);
            formatData.AddField("RadioCondn", ie.RadioCondn);
            formatData.AddField("Crnti", ie.Crnti);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteMacLogSubpacket_MacRachReason ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteMacLogSubpacket_MacRachReason ie)
        {
            return "IeQualcommLteMacLogSubpacket_MacRachReason";
        }
    }
}
