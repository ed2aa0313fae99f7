namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeTddCommonConfiguration
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeTddCommonConfiguration ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("TddSubframeAssignment", string.Format("{0} ({1})", ie.TddSubframeAssignment, TddSubFrameAssignmentsTable.Lookup(ie.TddSubframeAssignment)));
            formatData.AddField("TddSpecialSubframePatterns", string.Format("{0} ({1})", ie.TddSpecialSubframePatterns, TddSpecialSubframePatternTable.Lookup(ie.TddSpecialSubframePatterns)));
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeTddCommonConfiguration ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeTddCommonConfiguration ie)
        {
            return "TDD Common Configuration";
        }
    }
}
