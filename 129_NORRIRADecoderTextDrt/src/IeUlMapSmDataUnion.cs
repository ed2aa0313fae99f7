/*
 * Extension methods render a UL-MAP SM data union as nested text. FormatIE opens a sub-element for
 * the determinator, then one each for the collaborative and non-collaborative data, and lets each
 * member's own FormatIE fill its body. GetName and GetValueText give the union's fixed label and
 * empty summary.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Drt.Tables;

namespace NORRIRA.Decoder.Text.Drt
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeUlMapSmDataUnion
	{
		
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.Drt.IeUlMapSmDataUnion ie, FormatData formatData, TextDecoderContext context)
		{
			// The three sub-elements are written in a fixed order whatever the determinator holds.
			// Each member's fields fall between its BeginIE and EndIE, with the label and summary
			// taken from that member's own GetName and GetValueText.
			formatData.BeginIE(IeCollaborativeSmMode.GetName(ie.determinator), IeCollaborativeSmMode.GetValueText(ie.determinator));
			IeCollaborativeSmMode.FormatIE(ie.determinator, formatData, context);
			formatData.EndIE();
			formatData.BeginIE(IeUlMapCollaborativeSmData.GetName(ie.SmData), IeUlMapCollaborativeSmData.GetValueText(ie.SmData));
			IeUlMapCollaborativeSmData.FormatIE(ie.SmData, formatData, context);
			formatData.EndIE();
			formatData.BeginIE(IeUlMapNonCollaborativeSmData.GetName(ie.NonSmData), IeUlMapNonCollaborativeSmData.GetValueText(ie.NonSmData));
			IeUlMapNonCollaborativeSmData.FormatIE(ie.NonSmData, formatData, context);
			formatData.EndIE();
		}

		public static string GetValueText(this global::NORRIRA.Decoder.Messages.Drt.IeUlMapSmDataUnion ie)
		{
			return string.Empty;
		}

		public static string GetName(this global::NORRIRA.Decoder.Messages.Drt.IeUlMapSmDataUnion ie)
		{
			return "UL_MAP_SM_DATA_UNION";
		}
	}
}
