using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_AddReconfTransChInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_AddReconfTransChInformation ie, FormatData formatData, TextDecoderContext context)
        {
            string ul_TransportChannelTypeValueText = string.Empty;
            ul_TransportChannelTypeValueText = string.Format("{0}", Tables.UL_TrCH_TypeTable.Lookup(ie.ul_TransportChannelType));
            formatData.AddField("ul-TransportChannelType", ul_TransportChannelTypeValueText);
            formatData.BeginIE("transportChannelIdentity", IeTransportChannelIdentity.GetValueText(ie.transportChannelIdentity));
            IeTransportChannelIdentity.FormatIE(ie.transportChannelIdentity, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("transportFormatSet", IeTransportFormatSet.GetValueText(ie.transportFormatSet));
            IeTransportFormatSet.FormatIE(ie.transportFormatSet, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_AddReconfTransChInformation ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_AddReconfTransChInformation ie)
        {
            return "UL_AddReconfTransChInformation";
        }
    }
}
