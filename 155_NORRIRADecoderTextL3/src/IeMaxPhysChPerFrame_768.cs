using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMaxPhysChPerFrame_768
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMaxPhysChPerFrame_768 ie, FormatData formatData, TextDecoderContext context )
		{
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMaxPhysChPerFrame_768 ie )
		{
			string textString = string.Empty;
			textString = string.Format("{0}", ie.MaxPhysChPerFrame_768);
			return textString;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMaxPhysChPerFrame_768 ie )
		{
			return "MaxPhysChPerFrame_768";
		}

  	}
}
