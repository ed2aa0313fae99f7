using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDL_ChannelisationCodeList
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_ChannelisationCodeList ie, FormatData formatData, TextDecoderContext context)
		{
			string strArrayItemName = string.Empty;
			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("DL-ChannelisationCodeList", string.Empty);
				foreach (NORRIRA.Decoder.Messages.L3.IeDL_ChannelisationCode _0031 in ie._sequence_1)
				{
					formatData.BeginArrayItem(strArrayItemName);
					IeDL_ChannelisationCode.FormatIE(_0031, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_ChannelisationCodeList ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_ChannelisationCodeList ie)
		{
			return "DL_ChannelisationCodeList";
		}
	}
}
