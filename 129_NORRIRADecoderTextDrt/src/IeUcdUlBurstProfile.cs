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
	public static class IeUcdUlBurstProfile
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUcdUlBurstProfile ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField(MessagesStrings.Uiuc, ie.Uiuc);
			formatData.AddField(MessagesStrings.FecIndication, ie.FecInd);
			if (ie.OptionalFecEnabled != null)
			{
				formatData.AddField(MessagesStrings.Fec, ie.OptionalFecEnabled.Fec);
			}
			formatData.AddField(MessagesStrings.RangingDataRatioIndication, ie.RangingDataRatioInd);
			if (ie.OptionalRangingDataRatioEnabled != null)
			{
				formatData.AddField(MessagesStrings.RangingDataRatio, ie.OptionalRangingDataRatioEnabled.RangingDataRatio);
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUcdUlBurstProfile ie)
		{
			return string.Empty;
		}
				
		public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeUcdUlBurstProfile ie)
		{
			return MessagesStrings.UcdUlBurstProfileDetails;
		}
	}
}
