namespace NORRIRA.Decoder.Text.BraneNia
{
	using System;
	using System.CodeDom.Compiler;
	using System.Diagnostics.CodeAnalysis;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.BraneNia;

	#region IePhPdchTimeslotMap
	[
	GeneratedCode("EMPSL", "2.0 (C#.NET)")
	]
	public static class IePhPdchTimeslotMap
	{
		/// <summary>
		/// Format the decoded message data.
		/// </summary>
		/// <param name="ie">
		/// Represents a IePhPdchTimeslotMap.
		/// </param>
		/// <param name="formatData">
		/// Formatting data.
		/// </param>
		/// <param name="context">
		/// The current decoding context including options and history.
		/// </param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IePhPdchTimeslotMap ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Length", ie.Length);
			formatData.BeginIE(IeIE_TimeslotMap.GetName(ie.timeslotMap), IeIE_TimeslotMap.GetValueText(ie.timeslotMap));
			IeIE_TimeslotMap.FormatIE(ie.timeslotMap, formatData, context);
			formatData.EndIE();
		}

		/// <summary>
		/// Get value text for IePhPdchTimeslotMap.
		/// </summary>
		/// <param name = "ie">
		/// Represents a IePhPdchTimeslotMap.
		/// </param>
		/// <returns>
		/// String that represents the message field value.
		/// </returns>
		[
		GeneratedCode("ieutilmetod.stg", "1.0.0.0"),
		SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Keep for future use")
		]
		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IePhPdchTimeslotMap ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// Gets the IePhPdchTimeslotMap name type.
		/// </summary>
		/// <param name = "ie">
		/// Represents a IePhPdchTimeslotMap.
		/// </param>
		/// <returns>
		/// String that represents the message field name.
		/// </returns>
		[
		GeneratedCode("ieutilmetod.stg", "1.0.0.0"),
		SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Keep for future use")
		]
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IePhPdchTimeslotMap ie)
		{
			return "IE PH PDCH Timeslot Map";
		}
	}
	#endregion

}
