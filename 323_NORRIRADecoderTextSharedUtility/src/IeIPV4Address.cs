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
	public static class IeIPV4Address
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.SharedUtility.IeIPV4Address ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("IP Address", string.Format("{0}.{1}.{2}.{3}", ie.address1, ie.address2, ie.address3, ie.address4));
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.SharedUtility.IeIPV4Address ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.SharedUtility.IeIPV4Address ie)
		{
            return "IPV4 Address";
		}
	}
}
