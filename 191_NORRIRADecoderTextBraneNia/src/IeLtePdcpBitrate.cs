using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia {
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeLtePdcpBitrate
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeLtePdcpBitrate ie, FormatData formatData, TextDecoderContext context) {
			formatData.BeginIE(IeTvpLength1_3.GetName(ie.IeiLength), IeTvpLength1_3.GetValueText(ie.IeiLength));
			ie.IeiLength.FormatIE(formatData, context);
			formatData.EndIE();
			formatData.BeginIE(IeCollectionTime.GetName(ie.CollectionTime), IeCollectionTime.GetValueText(ie.CollectionTime));
			ie.CollectionTime.FormatIE(formatData, context);
			formatData.EndIE();
			formatData.AddField("RbId", ie.RbId);

			string numBlocks;
			if (ie.NumberOfBlocks != 0xffff) {
				numBlocks = string.Format("{0}", ie.NumberOfBlocks);
			} else {
				numBlocks = "N/A";
			}
			formatData.AddField("Number Of Blocks", numBlocks);

			string numBits;
			if (ie.NumberOfBits != 0xffffffff) {
				numBits = string.Format("{0}", ie.NumberOfBits);
			} else {
				numBits = "N/A";
			}
			formatData.AddField("Number Of Bits", numBits);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeLtePdcpBitrate ie) {
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeLtePdcpBitrate ie) {
			return "LTE Pdcp Bitrate";
		}
	}
}
