namespace NORRIRA.Decoder.Text.BraneNia
{
	using System;
	using System.CodeDom.Compiler;
	using System.Diagnostics.CodeAnalysis;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.BraneNia;

	#region IeBlockQualityPdchUlBase
	[
	GeneratedCode("EMPSL", "2.0 (C#.NET)")
	]
	public static class IeBlockQualityPdchUlBase
	{
		/// <summary>
		/// Format the decoded message data.
		/// </summary>
		/// <param name="ie">
		/// Represents a IeBlockQualityPdchUlBase.
		/// </param>
		/// <param name="formatData">
		/// Formatting data.
		/// </param>
		/// <param name="context">
		/// The current decoding context including options and history.
		/// </param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeBlockQualityPdchUlBase ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Length", ie.Length);
			formatData.BeginIE(IeTimeSlotMode.GetName(ie.TimeslotMode), IeTimeSlotMode.GetValueText(ie.TimeslotMode));
			IeTimeSlotMode.FormatIE(ie.TimeslotMode, formatData, context);
			formatData.EndIE();
			if (ie.BlockTypeOptionArray != null)
			{
				string itemText = string.Empty;
				formatData.BeginArray("Block Type Options", string.Empty);
				foreach (byte frameTypeOptionArrayListItem in ie.BlockTypeOptionArray)
				{
					byte data = frameTypeOptionArrayListItem;
					if (data == 1)
						itemText = "First Data Block in UL TBF";
					else
						itemText = "Reserved";
					formatData.BeginArrayItem(itemText);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		/// <summary>
		/// Get value text for IeBlockQualityPdchUlBase.
		/// </summary>
		/// <param name = "ie">
		/// Represents a IeBlockQualityPdchUlBase.
		/// </param>
		/// <returns>
		/// String that represents the message field value.
		/// </returns>
		[
		GeneratedCode("ieutilmetod.stg", "1.0.0.0"),
		SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Keep for future use")
		]
		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeBlockQualityPdchUlBase ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// Gets the IeBlockQualityPdchUlBase name type.
		/// </summary>
		/// <param name = "ie">
		/// Represents a IeBlockQualityPdchUlBase.
		/// </param>
		/// <returns>
		/// String that represents the message field name.
		/// </returns>
		[
		GeneratedCode("ieutilmetod.stg", "1.0.0.0"),
		SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Keep for future use")
		]
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeBlockQualityPdchUlBase ie)
		{
			return "IE Block Quality PDCH UL Base";
		}
	}
	#endregion

}
