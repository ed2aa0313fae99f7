using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCSI_RS_ConfigNZPToReleaseList_r11
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCSI_RS_ConfigNZPToReleaseList_r11 ie, FormatData formatData, TextDecoderContext context)
		{
			string s = string.Empty;
			
            if (ie._sequence_1 != null)
			{
				formatData.BeginArray("CSI-RS-ConfigNZPToReleaseList-r11", string.Empty);

                foreach (var element in ie._sequence_1)
				{
					s = string.Format("{0}", element.CSI_RS_ConfigNZPId_r11);
					formatData.BeginArrayItem(s);
					formatData.EndArrayItem();
				}

				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCSI_RS_ConfigNZPToReleaseList_r11 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCSI_RS_ConfigNZPToReleaseList_r11 ie)
		{
			return "CSI_RS_ConfigNZPToReleaseList_r11";
		}
	}
}
