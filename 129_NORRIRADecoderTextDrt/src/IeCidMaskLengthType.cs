/*
 * Extension methods turn a decoded CID mask length element into text. FormatIE adds one field,
 * GetName returns a fixed label and GetValueText an empty summary.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Drt.Tables;

namespace NORRIRA.Decoder.Text.Drt
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeCidMaskLengthType
	{
		
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.Drt.IeCidMaskLengthType ie, FormatData formatData, TextDecoderContext context)
		{
			// The raw value and its table description are joined as "value - description", so a
			// raw 2 prints as "2 - " followed by whatever CID_MASK_LENGTH_ENUMTable.Lookup returns
			// for 2.
			formatData.AddField("CID_MASK_LENGTH", string.Format("{0} - {1}", ie.CID_MASK_LENGTH, CID_MASK_LENGTH_ENUMTable.Lookup(ie.CID_MASK_LENGTH)));			
		}

		public static string GetValueText(this global::NORRIRA.Decoder.Messages.Drt.IeCidMaskLengthType ie)
		{
			return string.Empty;
		}

		public static string GetName(this global::NORRIRA.Decoder.Messages.Drt.IeCidMaskLengthType ie)
		{
			return "CID_MASK_LENGTH_TYPE";
		}
	}
}
