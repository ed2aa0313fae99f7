namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_LogicalChannelMappings
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IeUL_LogicalChannelMappings ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            string valueText = string.Empty;

            if (ie._choice_2 == (int)NORRIRA.Decoder.Messages.L3.IeUL_LogicalChannelMappings.oneLogicalChannel)
            {
                valueText = "oneLogicalChannel";
            }
            else if (ie._choice_2 == (int)NORRIRA.Decoder.Messages.L3.IeUL_LogicalChannelMappings.twoLogicalChannels)
            {
                valueText = "twoLogicalChannels";
            }
            else
            {
                valueText = "ERROR Unknown choice";
            }

            formatData.AddField("UL-LogicalChannelMappings", valueText);

            if (null != ie.OptionaloneLogicalChannel)
            {
               formatData.BeginIE(@"oneLogicalChannel", IeUL_LogicalChannelMapping.GetValueText(ie.OptionaloneLogicalChannel));
               IeUL_LogicalChannelMapping.FormatIE(ie.OptionaloneLogicalChannel, formatData, context);
               formatData.EndIE();
            }

            if (null != ie.OptionaltwoLogicalChannels)
            {
               formatData.BeginIE(@"twoLogicalChannels", IeUL_LogicalChannelMappingList.GetValueText(ie.OptionaltwoLogicalChannels));
               IeUL_LogicalChannelMappingList.FormatIE(ie.OptionaltwoLogicalChannels, formatData, context);
               formatData.EndIE();
            }
        }

        public static string GetValueText(
            this NORRIRA.Decoder.Messages.L3.IeUL_LogicalChannelMappings ie)
        {
            return string.Empty;
        }

        public static string GetName(
            this NORRIRA.Decoder.Messages.L3.IeUL_LogicalChannelMappings ie)
        {
            return "UL_LogicalChannelMappings";
        }
    }
}
