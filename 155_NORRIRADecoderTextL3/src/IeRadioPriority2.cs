using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.DataModel;


namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRadioPriority2
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRadioPriority2 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Radio Priority 2", string.Format("({0}) {1}", ie.RadioPriorityLevelValue, RadioPriorityLevelValueTable.Lookup(ie.RadioPriorityLevelValue)));
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioPriority2 ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioPriority2 ie)
        {
            return "RadioPriority2";
        }
    }
}
