namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlCyclicPrefixConfiguration
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeUlCyclicPrefixConfiguration ie, FormatData formatData, TextDecoderContext context)
        {
            string UlCyclicPrefixLength = string.Empty;
            UlCyclicPrefixLength = string.Format("{0}", UlCyclicPrefixLengthTable.Lookup(ie.UlCyclicPrefixLength));
            formatData.AddField("UlCyclicPrefixLength", UlCyclicPrefixLength);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeUlCyclicPrefixConfiguration ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeUlCyclicPrefixConfiguration ie)
        {
            return "UL Cyclic Prefix Configuration";
        }
    }
}
