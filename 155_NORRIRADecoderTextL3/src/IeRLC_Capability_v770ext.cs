#region Using Directives
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

#endregion

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRLC_Capability_v770ext
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRLC_Capability_v770ext ie,
		                            NORRIRA.Decoder.Framework.Text.FormatData formatData,
		                            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			string strsupportOfTwoLogicalChannel = string.Empty;
			if (ie.supportOfTwoLogicalChannel == 0)
			{
				strsupportOfTwoLogicalChannel = "False";
			}
			else
			{
				strsupportOfTwoLogicalChannel = "True";
			}
			formatData.AddField("supportOfTwoLogicalChannel", strsupportOfTwoLogicalChannel);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRLC_Capability_v770ext ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRLC_Capability_v770ext ie)
		{
			return "RLC_Capability_v770ext";
		}
	}
}
