using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePacketDownlinkAssignment_DistributionPart
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePacketDownlinkAssignment_DistributionPart ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionaltfi != null)
            {
                formatData.BeginIE(IeGlobalTFI.GetName(ie.Optionaltfi), IeGlobalTFI.GetValueText(ie.Optionaltfi));
                IeGlobalTFI.FormatIE(ie.Optionaltfi, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalTlli != null)
            {
                IeTlli.FormatIE(ie.OptionalTlli, formatData, context);
            }
            formatData.BeginIE(IePacketDownlinkAssignment_AddressInfoPart.GetName(ie.AddrPart), IePacketDownlinkAssignment_AddressInfoPart.GetValueText(ie.AddrPart));
            IePacketDownlinkAssignment_AddressInfoPart.FormatIE(ie.AddrPart, formatData, context);
            formatData.EndIE();
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePacketDownlinkAssignment_DistributionPart ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePacketDownlinkAssignment_DistributionPart ie)
        {
            return "Distribution Part";
        }
    }
}
