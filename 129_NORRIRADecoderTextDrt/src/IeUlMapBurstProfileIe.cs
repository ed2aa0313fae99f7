using System.Text;
using NORRIRA.Decoder.Messages.Drt;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.Drt;
using NORRIRA.Decoder.Text.Drt.Tables;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Drt
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUlMapBurstProfileIe
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapBurstProfileIe ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField(MessagesStrings.CID, ie.Cid);
			formatData.AddField(MessagesStrings.Uiuc, ie.Uiuc);
			formatData.AddField(MessagesStrings.Duration, ie.Duration);
			formatData.BeginIE(IeRepCodingIndType.GetName(ie.RepCodingInd), IeRepCodingIndType.GetValueText(ie.RepCodingInd));
			IeRepCodingIndType.FormatIE(ie.RepCodingInd, formatData, context);
			formatData.EndIE();
			formatData.AddField(MessagesStrings.SlotOffset, ie.SlotOffset);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapBurstProfileIe ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapBurstProfileIe ie)
		{
			return MessagesStrings.BurstProfileIeDetails;
		}
	}
}
