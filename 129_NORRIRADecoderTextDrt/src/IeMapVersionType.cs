/*
 * Extension methods turn a decoded MAP version element into text. FormatIE adds one field, GetName
 * returns a fixed label and GetValueText an empty summary.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Drt.Tables;

namespace NORRIRA.Decoder.Text.Drt
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeMapVersionType
	{
		
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.Drt.IeMapVersionType ie, FormatData formatData, TextDecoderContext context)
		{
			// The output reads "value - description", so a raw 1 prints as "1 - " followed by
			// whatever MAP_VERSION_ENUMTable.Lookup gives for 1.
			formatData.AddField("MAP_VERSION", string.Format("{0} - {1}", ie.MAP_VERSION, MAP_VERSION_ENUMTable.Lookup(ie.MAP_VERSION)));			
		}

		public static string GetValueText(this global::NORRIRA.Decoder.Messages.Drt.IeMapVersionType ie)
		{
			return string.Empty;
		}

		public static string GetName(this global::NORRIRA.Decoder.Messages.Drt.IeMapVersionType ie)
		{
			return "MAP_VERSION_TYPE";
		}
	}
}
