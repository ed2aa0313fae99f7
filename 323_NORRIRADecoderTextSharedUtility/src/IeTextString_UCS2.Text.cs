namespace NORRIRA.Decoder.Text.SharedUtility
{
	using NORRIRA.Decoder.Framework.Text;
	using System.CodeDom.Compiler;
	using System.Linq;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using System.Text;

	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeTextString_UCS2
	{

	public static string GetValueText(this NORRIRA.Decoder.Messages.SharedUtility.IeTextString_UCS2 ie)
			{
				return "";
			}

	public static string GetName(this NORRIRA.Decoder.Messages.SharedUtility.IeTextString_UCS2 ie)
			{
				return "Text String UCS2";
			}

	public static void FormatIE(this NORRIRA.Decoder.Messages.SharedUtility.IeTextString_UCS2 ie, FormatData formatData, TextDecoderContext context)
			{
			global::System.Text.StringBuilder stringbuilder = new global::System.Text.StringBuilder();
			string text;
			if (ie.WideCharArray != null)
			{
				foreach (ushort value in ie.WideCharArray)
				{
					if (value == (ushort)0)
					{
						break;
					}
					stringbuilder.Append(string.Format("{0}", new object[]
					{
					(char)value
					}));
				}
			}
			text = stringbuilder.ToString();
			formatData.BeginArray("Text String UCS2", text);
			formatData.EndArray();
			}
	}
}
