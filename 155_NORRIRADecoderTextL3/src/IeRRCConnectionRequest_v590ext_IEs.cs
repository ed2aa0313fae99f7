using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRRCConnectionRequest_v590ext_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRequest_v590ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			string text = string.Empty;
			if (ie.predefinedConfigStatusInfo == 0)
			{
				text = "False";
			}
			else
			{
				text = "True";
			}
			formatData.AddField("predefinedConfigStatusInfo", text);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRequest_v590ext_IEs ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRequest_v590ext_IEs ie)
		{
			return "RRCConnectionRequest_v590ext_IEs";
		}
	}
}
