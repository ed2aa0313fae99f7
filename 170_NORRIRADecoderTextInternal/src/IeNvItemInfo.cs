/*
 * Formats an item-info element as an array of its content bytes, one item per entry, each labelled
 * in hex.
 */
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.Internal
{
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeNvItemInfo
	{
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.Internal.IeNvItemInfo ie, FormatData formatData, TextDecoderContext context)
		{
			string str = string.Empty;

			// A null Contents writes no array, while an empty one writes an empty contents array.
			if (ie.Contents != null)
			{
				formatData.BeginArray("contents", string.Empty);
				foreach (var value in ie.Contents)
				{
					// A value of 10 gives the label 0x0A; items carry no child fields.
					str = string.Format("0x{0:X2}", value);
					formatData.BeginArrayItem(str);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this global::NORRIRA.Decoder.Messages.Internal.IeNvItemInfo ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this global::NORRIRA.Decoder.Messages.Internal.IeNvItemInfo ie)
		{
			return "ie_NvItemInfo";
		}
	}
}
