namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
   	using NORRIRA.Decoder.Text.SharedUtility.Tables;
   
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePacketDownlinkAssignment_NonDistributionPartWrapper
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePacketDownlinkAssignment_NonDistributionPartWrapper ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(IePacketDownlinkAssignment_NonDistributionPart.GetName(ie.contents), IePacketDownlinkAssignment_NonDistributionPart.GetValueText(ie.contents));
            IePacketDownlinkAssignment_NonDistributionPart.FormatIE(ie.contents, formatData, context);
            formatData.EndIE();
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePacketDownlinkAssignment_NonDistributionPartWrapper ie)
        {
            string result = string.Empty;
            return result;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePacketDownlinkAssignment_NonDistributionPartWrapper ie)
        {
            return "PacketDownlinkAssignment_NonDistributionPartWrapper";
        }	
    }
}
