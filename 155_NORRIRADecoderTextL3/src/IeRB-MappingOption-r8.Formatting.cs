namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using global::NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRB_MappingOption_r8
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRB_MappingOption_r8 ie, FormatData formatData, TextDecoderContext context)
        {
if (ie.Optionalul_LogicalChannelMappings!=null)
{
    formatData.BeginIE("ul-LogicalChannelMappings", IeUL_LogicalChannelMappings_r8.GetValueText(ie.Optionalul_LogicalChannelMappings));
    NORRIRA.Decoder.Text.L3.IeUL_LogicalChannelMappings_r8.FormatIE(ie.Optionalul_LogicalChannelMappings, formatData, context);
    formatData.EndIE();

}
if (ie.Optionaldl_LogicalChannelMappingList!=null)
{
    formatData.BeginIE("dl-LogicalChannelMappingList", IeDL_LogicalChannelMappingList_r7.GetValueText(ie.Optionaldl_LogicalChannelMappingList));
    NORRIRA.Decoder.Text.L3.IeDL_LogicalChannelMappingList_r7.FormatIE(ie.Optionaldl_LogicalChannelMappingList, formatData, context);
    formatData.EndIE();

}
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRB_MappingOption_r8 ie)
        {
            
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRB_MappingOption_r8 ie)
        {
            return "RB_MappingOption_r8";
        }
    }

} // end of namespace NORRIRA.Decoder.Text.L3
