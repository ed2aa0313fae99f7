using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;
using NORRIRA.Decoder.Text.Drt.Tables;

namespace NORRIRA.Decoder.Text.Drt
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMacroDivEnhancedMode
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeMacroDivEnhancedMode ie, FormatData formatData, TextDecoderContext context)
        {
			formatData.AddField("MACRO_DIVERSITY_ENHANCED_MODE", string.Format("{0}  [{1}]", ie.MACRO_DIVERSITY_ENHANCED_MODE, MACRO_DIVERSITY_ENHANCED_MODE_ENUMTable.Lookup(ie.MACRO_DIVERSITY_ENHANCED_MODE)));
		}

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeMacroDivEnhancedMode ie)
        {
			return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeMacroDivEnhancedMode ie)
        {
            return "MacroDiversity-Enhanced Mode";	
        }
    }
}
