/*
 * Extension methods turn a decoded frame duration code element into text. FormatIE adds one field,
 * GetName returns a fixed label and GetValueText an empty summary.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Drt.Tables;

namespace NORRIRA.Decoder.Text.Drt
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeFrameDurationCodeType
	{
		
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.Drt.IeFrameDurationCodeType ie, FormatData formatData, TextDecoderContext context)
		{
			// The raw code and its table text are joined as "code - description", so a raw 4
			// prints as "4 - " followed by whatever FRAMEDURATION_ENUMTable.Lookup returns for 4.
			formatData.AddField("FRAMEDURATION", string.Format("{0} - {1}", ie.FRAMEDURATION, FRAMEDURATION_ENUMTable.Lookup(ie.FRAMEDURATION)));			
		}

		public static string GetValueText(this global::NORRIRA.Decoder.Messages.Drt.IeFrameDurationCodeType ie)
		{
			return string.Empty;
		}

		public static string GetName(this global::NORRIRA.Decoder.Messages.Drt.IeFrameDurationCodeType ie)
		{
			return "FRAME_DURATION_CODE_TYPE";
		}
	}
}
