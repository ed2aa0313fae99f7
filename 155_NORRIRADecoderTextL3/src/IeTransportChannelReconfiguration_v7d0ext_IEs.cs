using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTransportChannelReconfiguration_v7d0ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_v7d0ext_IEs ie, FormatData formatData, TextDecoderContext context)

        {           
            if ((object)ie.Optionalul_EDCH_Information != null)
            {
                formatData.BeginIE("ul-EDCH-Information", IeUL_EDCH_Information_ext.GetValueText(ie.Optionalul_EDCH_Information));
                ie.Optionalul_EDCH_Information.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_v7d0ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_v7d0ext_IEs ie)
        {
            return "TransportChannelReconfiguration_v7d0ext_IEs";
        }
    }
}
