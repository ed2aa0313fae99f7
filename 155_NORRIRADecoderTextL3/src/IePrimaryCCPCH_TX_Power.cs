using System.CodeDom.Compiler;
using EMP = NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePrimaryCCPCH_TX_Power
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePrimaryCCPCH_TX_Power ie, EMP.FormatData formatData, EMP.TextDecoderContext context)
		{
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePrimaryCCPCH_TX_Power ie)
		{
			string nRes = string.Empty;
			nRes = string.Format(@"{0}", ie.PrimaryCCPCH_TX_Power);
			return nRes;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IePrimaryCCPCH_TX_Power ie)
		{
			return "PrimaryCCPCH_TX_Power";
		}
	} // class
} // namespace
