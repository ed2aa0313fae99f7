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
	public static class IeUlMapUlPuscBurstAllocOtherSegIe
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapUlPuscBurstAllocOtherSegIe ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField(MessagesStrings.CID, ie.Cid);
			formatData.AddField(MessagesStrings.Uiuc, ie.Uiuc);
			formatData.AddField(MessagesStrings.ExtendedUiuc, ie.ExtendedUiuc);
			formatData.AddField(MessagesStrings.Length, ie.Length);
			formatData.AddField(MessagesStrings.UiucOtherBs, ie.UiucOtherBs);
			formatData.AddField(MessagesStrings.Segment, ie.Segment);
			formatData.AddField(MessagesStrings.UlPermBase, ie.UlPermBase);
			formatData.AddField(MessagesStrings.OfdmaSymbolOffset, ie.OfdmaSymbolOffset);
			formatData.AddField(MessagesStrings.SubchannelOffset, ie.SubchannelOffset);
			formatData.AddField(MessagesStrings.Duration, ie.Duration);
			formatData.BeginIE(IeRepCodingIndType.GetName(ie.RepcodingInd), IeRepCodingIndType.GetValueText(ie.RepcodingInd));
			IeRepCodingIndType.FormatIE(ie.RepcodingInd, formatData, context);
			formatData.EndIE();
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapUlPuscBurstAllocOtherSegIe ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapUlPuscBurstAllocOtherSegIe ie)
		{
			return MessagesStrings.UplinkBurstCriticalParamsOtherBs;
		}
	}
}
