using System.CodeDom.Compiler;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Text.HiSilicon.Tables;

namespace NORRIRA.Decoder.Text.HiSilicon
{
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeSemistaticTfInformationDHI
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeSemistaticTfInformationDHI ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("ChannelCodingType", ie.ChannelCodingType);
			formatData.AddField("RateMatchingAttribute", ie.RateMatchingAttribute);
			formatData.AddField("CrcSize", ie.CrcSize);
		}

		/// <summary>
		/// No value for this complex type.
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeSemistaticTfInformationDHI ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeSemistaticTfInformationDHI ie)
		{
			return "SemistaticTfInformationDHI";
		}
	}
}
