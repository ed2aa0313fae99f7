using System.CodeDom.Compiler;
using System.Text;
using System.Linq;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_AM_RLC_Mode
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_AM_RLC_Mode ie, FormatData formatData, TextDecoderContext context)
        {
            string value;
            value = string.Empty;
            if(ie.inSequenceDelivery == 0)
                value = "False";
            else
                value = "True";
            formatData.AddField("inSequenceDelivery", value);
            value = string.Empty;
            value = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.ReceivingWindowSizeTable.Lookup(ie.receivingWindowSize));
            formatData.AddField("receivingWindowSize", value);
            // dl-RLC-StatusInfo
            formatData.BeginIE("dl-RLC-StatusInfo", IeDL_RLC_StatusInfo.GetValueText(ie.dl_RLC_StatusInfo));
            NORRIRA.Decoder.Text.L3.IeDL_RLC_StatusInfo.FormatIE(ie.dl_RLC_StatusInfo, formatData, context);
            formatData.EndIE();
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_AM_RLC_Mode ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_AM_RLC_Mode ie)
        {
            return "DL_AM_RLC_Mode";
        }
    }
}
