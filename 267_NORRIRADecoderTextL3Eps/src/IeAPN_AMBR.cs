using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3Eps.Tables;
namespace NORRIRA.Decoder.Text.L3Eps
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeAPN_AMBR
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeAPN_AMBR ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalRawApnAmbrForDownlink.HasValue)
			{
				string downlinkText;
				if (ie.OptionalRawApnAmbrForDownlink == 0)
				{
					downlinkText = string.Format(gnga8s.qfuvok("", 50308), ie.AggregatedMaximumBitRateForDownlink);
				}
				else
				{
					downlinkText = string.Format(gnga8s.qfuvok("", 28770), ie.AggregatedMaximumBitRateForDownlink);
				}
				formatData.AddField(gnga8s.qfuvok("", 18014), downlinkText);
			}
			if (ie.OptionalRawApnAmbrForUplink.HasValue)
			{
				string uplinkText = ((ie.OptionalRawApnAmbrForUplink == 0) ? string.Format(gnga8s.qfuvok("", 50308), ie.AggregatedMaximumBitRateForUplink) : string.Format(gnga8s.qfuvok("", 28770), ie.AggregatedMaximumBitRateForUplink));
				formatData.AddField(gnga8s.qfuvok("", 4059), uplinkText);
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeAPN_AMBR ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeAPN_AMBR ie)
		{
			return gnga8s.qfuvok("œłŜĲœşŐŀ", 274);
		}
	}
}
