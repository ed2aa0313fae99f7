namespace NORRIRA.Decoder.Text.BraneNia
{
	using System;
	using System.CodeDom.Compiler;
	using System.Diagnostics.CodeAnalysis;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.BraneNia;
	using NORRIRA.Decoder.Text.BraneNia.Tables;

	#region IeBlockRptUlTchNonAmrSpeechFrameTypes
	[
	GeneratedCode("EMPSL", "2.0 (C#.NET)")
	]
	public static class IeBlockRptUlTchNonAmrSpeechFrameTypes
	{
		/// <summary>
		/// Format the decoded message data.
		/// </summary>
		/// <param name="ie">
		/// Represents a IeBlockRptUlTchNonAmrSpeechFrameTypes.
		/// </param>
		/// <param name="formatData">
		/// Formatting data.
		/// </param>
		/// <param name="context">
		/// The current decoding context including options and history.
		/// </param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeBlockRptUlTchNonAmrSpeechFrameTypes ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Length", ie.Length);
			if (ie.FrameTypeArray != null)
			{
				string itemText = string.Empty;
				formatData.BeginArray("Frame Type Array", string.Empty);
				foreach (byte frameTypeArrayListItem in ie.FrameTypeArray)
				{
					byte data = frameTypeArrayListItem;
					itemText = string.Format("Frame Type = {0},", TvpUlTchNonAmrSpeechFrameTypesTable.Lookup(data));
					formatData.BeginArrayItem(itemText);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		/// <summary>
		/// Get value text for IeBlockRptUlTchNonAmrSpeechFrameTypes.
		/// </summary>
		/// <param name = "ie">
		/// Represents a IeBlockRptUlTchNonAmrSpeechFrameTypes.
		/// </param>
		/// <returns>
		/// String that represents the message field value.
		/// </returns>
		[
		GeneratedCode("ieutilmetod.stg", "1.0.0.0"),
		SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Keep for future use")
		]
		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeBlockRptUlTchNonAmrSpeechFrameTypes ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// Gets the IeBlockRptUlTchNonAmrSpeechFrameTypes name type.
		/// </summary>
		/// <param name = "ie">
		/// Represents a IeBlockRptUlTchNonAmrSpeechFrameTypes.
		/// </param>
		/// <returns>
		/// String that represents the message field name.
		/// </returns>
		[
		GeneratedCode("ieutilmetod.stg", "1.0.0.0"),
		SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Keep for future use")
		]
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeBlockRptUlTchNonAmrSpeechFrameTypes ie)
		{
			return "IE Block Report UL TCH Non AMR Speech Frame Types";
		}
	}
	#endregion

}
