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
	public static class IeAsn1PerUnknownExtensionAddition
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition ie, FormatData formatData, TextDecoderContext context)
		{
			string hex = string.Empty;
			if (ie.OptionalUnsupportedItems != null)
			{
				formatData.BeginArray("Unknown Extensions", string.Empty);
				foreach (NORRIRA.Decoder.Messages.SharedUtility.IeUnknownExtensionAdditionItem item in ie.OptionalUnsupportedItems)
				{
					formatData.BeginArrayItem(hex);
					formatData.BeginIE(IeUnknownExtensionAdditionItem.GetName(item), IeUnknownExtensionAdditionItem.GetValueText(item));
					IeUnknownExtensionAdditionItem.FormatIE(item, formatData, context);
					formatData.EndIE();
					formatData.EndArrayItem();
				}

				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition ie)
		{
			return "ASN.1 per extension addition, length + sequence of one or more values";
		}
	}
}
