namespace NORRIRA.Decoder.Text.SharedUtility
{
	using NORRIRA.Decoder.Framework.Text;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using System.Text;

	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeLength8AsciiString_8bit
	{

	public static void FormatIE(this NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit ie, FormatData formatData, TextDecoderContext context)
			{
			}

	public static string GetValueText(this NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit ie)
			{
			string valueText = string.Empty;
			valueText = string.Format("{0}", new object[]
			{
			Encoding.ASCII.GetString(ie.stringBuffer.CharArray)
			});
			return valueText;
			}

	public static string GetName(this NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit ie)
			{
				return "Length8 Ascii String";
			}
	}
}
