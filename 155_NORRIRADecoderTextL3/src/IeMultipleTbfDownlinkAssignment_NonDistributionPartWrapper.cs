namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Messages.L3;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMultipleTbfDownlinkAssignment_NonDistributionPartWrapper
    {
        
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMultipleTbfDownlinkAssignment_NonDistributionPartWrapper ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
            {
                formatData.BeginIE(IeMultipleTbfDownlinkAssignment_NonDistributionPart.GetName(ie.contents), IeMultipleTbfDownlinkAssignment_NonDistributionPart.GetValueText(ie.contents));
                IeMultipleTbfDownlinkAssignment_NonDistributionPart.FormatIE(ie.contents, formatData, context);
                formatData.EndIE();
            }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMultipleTbfDownlinkAssignment_NonDistributionPartWrapper ie)
            {
                return string.Empty;
            }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMultipleTbfDownlinkAssignment_NonDistributionPartWrapper ie)
            {
                return "MultipleTbfDownlinkAssignment_NonDistributionPartWrapper";
            }
    }
}
