using System.CodeDom.Compiler;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Text.HiSilicon.Tables;

namespace NORRIRA.Decoder.Text.HiSilicon
{
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeRrcCellSelectionInfo
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeRrcCellSelectionInfo ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("IntraFreqResel", ie.IntraFreqResel);
			formatData.AddField("QRxlevMin", ie.QRxlevMin);
			formatData.AddField("QRxlevMinOffset", ie.QRxlevMinOffset);
			formatData.AddField("PMax", ie.PMax);
			formatData.AddField("QqualMin", ie.QqualMin);
			formatData.AddField("QqualMinOffset", ie.QqualMinOffset);
		}

		/// <summary>
		/// No value for this complex type.
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeRrcCellSelectionInfo ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeRrcCellSelectionInfo ie)
		{
			return "RrcCellSelectionInfo";
		}
	}
}
