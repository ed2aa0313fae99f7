namespace NORRIRA.Decoder.Text.SharedUtility
{
	using NORRIRA.Decoder.Framework.Text;
	using System.CodeDom.Compiler;
	using System.Linq;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using System.Text;

	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeShowRemainingBits
	{

	public static void FormatIE(this NORRIRA.Decoder.Messages.SharedUtility.IeShowRemainingBits ie, FormatData formatData, TextDecoderContext context)
			{
			string itemText = string.Empty;
			string bitsText = string.Empty;
			if (ie.OptionalRemainingBytes != null)
			{
				formatData.BeginArray("Optional Remaining Bytes", string.Empty);
				foreach (byte b in ie.OptionalRemainingBytes)
				{
					itemText = string.Format("0x{0:X2}", b);
					formatData.BeginArrayItem(itemText);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			if (ie.OptionalRemainingBits != null)
			{
				StringBuilder stringBuilder = new StringBuilder();
				foreach (byte b in ie.OptionalRemainingBits)
				{
					stringBuilder.Append(string.Format("{0}", b));
				}
				bitsText = stringBuilder.ToString();
				formatData.BeginArray("Optional Remaining Bits", bitsText);
				formatData.EndArray();
			}
			}

	public static string GetValueText(this NORRIRA.Decoder.Messages.SharedUtility.IeShowRemainingBits ie)
			{
				return "";
			}

	public static string GetName(this NORRIRA.Decoder.Messages.SharedUtility.IeShowRemainingBits ie)
			{
				return "Show Remaining Bits";
			}
	}
}
