using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.Cdma;
using NORRIRA.Decoder.Text.Cdma.Tables;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.Internal.Tables;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility.Tables;
using NORRIRA.Decoder.Text.Sip;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode(@"EMPSL", "2.0 (C#.NET)")]
    public static class IeLogicalChannelPdu
    {
        public static void FormatIE(this Messages.Qualcomm.IeLogicalChannelPdu ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("PDU_SIZE", (object)ie.PDU_SIZE);

            formatData.BeginIE(Text.SharedUtility.IeHexString_8bit.GetName(ie.RawData), Text.SharedUtility.IeHexString_8bit.GetValueText(ie.RawData));
            Text.SharedUtility.IeHexString_8bit.FormatIE(ie.RawData, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this Messages.Qualcomm.IeLogicalChannelPdu ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.Qualcomm.IeLogicalChannelPdu ie)
        {
            return "LogicalChannelPDU";
        }
    }
}
