using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTransportChannelReconfiguration_vb50ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_vb50ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalulOLTDInfoFDD != null) {
                formatData.BeginIE("ulOLTDInfoFDD", IeUL_OLTD_InfoFDD.GetValueText(ie.OptionalulOLTDInfoFDD));
                IeUL_OLTD_InfoFDD.FormatIE(ie.OptionalulOLTDInfoFDD, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_vb50ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_vb50ext_IEs ie)
        {
            return "TransportChannelReconfiguration_vb50ext_IEs";
        }
    }
}
