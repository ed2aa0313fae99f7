#pragma warning disable 108
namespace NORRIRA.Decoder.Text.Pelrebex
{
	using System;
	using System.CodeDom.Compiler;
	using System.Text;

	using NORRIRA.Decoder.Messages.Pelrebex;
	using NORRIRA.Decoder.Framework.Text;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeT_CPICH_EC2N0_LEV
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_CPICH_EC2N0_LEV ie, FormatData formatData, TextDecoderContext context)
		{
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_CPICH_EC2N0_LEV ie)
		{
			string retVal = string.Empty;
			retVal = string.Format("{0}dB", ((Convert.ToInt32(ie.EcNO) - 48) / 2));
			return retVal;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_CPICH_EC2N0_LEV ie)
		{
			return "CPICH_EC2N0_LEV";
		}
	}
}
#pragma warning restore 108
