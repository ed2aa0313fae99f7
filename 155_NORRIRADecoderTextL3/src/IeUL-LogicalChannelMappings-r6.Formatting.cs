namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using global::NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_LogicalChannelMappings_r6
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_LogicalChannelMappings_r6 ie, FormatData formatData, TextDecoderContext context)
        {
string temporaryValueText = string.Empty;
if (ie._choice_2==0)
{
    temporaryValueText = "oneLogicalChannel";
}
else if (ie._choice_2==1)
{
    temporaryValueText = "twoLogicalChannels";
}
else
{
    temporaryValueText= "ERROR Unknown choice";
}
formatData.AddField("UL-LogicalChannelMappings-r6", temporaryValueText);


if (ie.OptionaloneLogicalChannel!=null)
{
    formatData.BeginIE("oneLogicalChannel", IeUL_LogicalChannelMapping_r6.GetValueText(ie.OptionaloneLogicalChannel));
    NORRIRA.Decoder.Text.L3.IeUL_LogicalChannelMapping_r6.FormatIE(ie.OptionaloneLogicalChannel, formatData, context);
    formatData.EndIE();

}
if (ie.OptionaltwoLogicalChannels!=null)
{
    formatData.BeginIE("twoLogicalChannels", IeUL_LogicalChannelMappingList_r6.GetValueText(ie.OptionaltwoLogicalChannels));
    NORRIRA.Decoder.Text.L3.IeUL_LogicalChannelMappingList_r6.FormatIE(ie.OptionaltwoLogicalChannels, formatData, context);
    formatData.EndIE();

}
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_LogicalChannelMappings_r6 ie)
        {
            
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_LogicalChannelMappings_r6 ie)
        {
            return "UL_LogicalChannelMappings_r6";
        }
    }

} // end of namespace NORRIRA.Decoder.Text.L3
