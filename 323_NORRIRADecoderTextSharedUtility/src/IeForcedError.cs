namespace NORRIRA.Decoder.Text.SharedUtility
{
	using System.Text;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Text;
	using NORRIRA.Decoder.Text.SharedUtility.Tables;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeForcedError
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.SharedUtility.IeForcedError ie, FormatData formatData, TextDecoderContext context)
		{
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.SharedUtility.IeForcedError ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.SharedUtility.IeForcedError ie)
		{
            return "Forced Error";
		}
	}
}
