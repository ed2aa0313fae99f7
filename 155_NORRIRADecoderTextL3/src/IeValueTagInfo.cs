using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeValueTagInfo
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeValueTagInfo ie, FormatData formatData, TextDecoderContext context)
		{
			// FormatIE
			// ValueTagInfo
			// ∟ Choice
			// Map choice number 
			// Field 1 to "none"
			// Field 2 to "cellValueTag"
			// Field 3 to "plmn-ValueTag"
			// Field 4 to "sIBOccurrenceIdentityAndValueTag"
			formatData.AddField(
				"ValueTagInfo", 
				ie._choice_2 == 0 ? "none" :
				ie._choice_2 == 1 ? "cellValueTag" :
				ie._choice_2 == 2 ? "plmn-ValueTag" :
				ie._choice_2 == 3 ? "sIBOccurrenceIdentityAndValueTag" :
				"ERROR Unknown choice");
			// none
			if (ie.Optionalnone != null)
			{
			}
			// cellValueTag
			if (ie.OptionalcellValueTag != null)
			{
				formatData.BeginIE("cellValueTag", ie.OptionalcellValueTag.GetValueText());
				ie.OptionalcellValueTag.FormatIE(formatData, context);
				formatData.EndIE();
			}
			// plmn-ValueTag
			if (ie.Optionalplmn_ValueTag != null)
			{
				formatData.BeginIE("plmn-ValueTag", ie.Optionalplmn_ValueTag.GetValueText());
				ie.Optionalplmn_ValueTag.FormatIE(formatData, context);
				formatData.EndIE();
			}
			// sIBOccurrenceIdentityAndValueTag
			if (ie.OptionalsIBOccurrenceIdentityAndValueTag != null)
			{
				formatData.BeginIE("sIBOccurrenceIdentityAndValueTag", ie.OptionalsIBOccurrenceIdentityAndValueTag.GetValueText());
				ie.OptionalsIBOccurrenceIdentityAndValueTag.FormatIE(formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeValueTagInfo ie)
		{
            return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeValueTagInfo ie)
		{
			return "ValueTagInfo";
		}
	}
}
