using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUL_TransportChannelIdentity
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_TransportChannelIdentity ie, FormatData formatData, TextDecoderContext context)
		{
			// FormatIE
			// UL-TransportChannelIdentity
			// ∟ ul-TransportChannelType: 
			// ENUMERATED
			// Format value: AddField(NameOf(ie), Lookup(NameOf(ie), Value))
			// Lookup as follows
			// Table: UL_TrCH_TypeTable
			// Condition not evaluated
			// Set default to NextNode from TableName
			formatData.AddField(
				"ul-TransportChannelType", 
				string.Format("{0}", UL_TrCH_TypeTable.Lookup(ie.ul_TransportChannelType)));
			// ∟ ul-TransportChannelIdentity: 
			// TransportChannelIdentity
			formatData.BeginIE("ul-TransportChannelIdentity", ie.ul_TransportChannelIdentity.GetValueText());
			ie.ul_TransportChannelIdentity.FormatIE(formatData, context);
			formatData.EndIE();
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_TransportChannelIdentity ie)
		{
            return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_TransportChannelIdentity ie)
		{
			return "UL_TransportChannelIdentity";
		}
	}
}
