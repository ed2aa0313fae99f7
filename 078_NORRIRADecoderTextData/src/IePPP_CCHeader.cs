using System.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Data.Tables;

namespace NORRIRA.Decoder.Text.Data
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePPP_CCHeader
	{

		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IePPP_CCHeader ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Code", string.Format("{0} ({1})", ie.Code, PCM_PPP_CC_CODETable.Lookup((byte)ie.Code)));
			formatData.AddField("Identifier", string.Format("{0} (0x{0:X2})", ie.Identifier));
			formatData.AddField("Length", ie.Length);
			formatData.BeginIE(ie.ccOptions.GetName(), ie.ccOptions.GetValueText());
			IeCCOptions.FormatIE(ie.ccOptions, formatData, context);
			formatData.EndIE();
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IePPP_CCHeader ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Data.IePPP_CCHeader ie)
		{
			return "CC Header";
		}


	}


}
