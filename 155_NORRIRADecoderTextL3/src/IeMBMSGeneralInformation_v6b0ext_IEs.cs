using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;

// Generated source for type MBMSGeneralInformation.v6b0ext_IEs
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMBMSGeneralInformation_v6b0ext_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMSGeneralInformation_v6b0ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			var text = string.Empty;
			if (ie.indicateChangeInSelectedServices == 0)
			{
				text = "False";
			}
			else
			{
				text = "True";
			}
			formatData.AddField("indicateChangeInSelectedServices", text);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMSGeneralInformation_v6b0ext_IEs ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMSGeneralInformation_v6b0ext_IEs ie)
		{
			return "MBMSGeneralInformation_v6b0ext_IEs";
		}
	}
}
