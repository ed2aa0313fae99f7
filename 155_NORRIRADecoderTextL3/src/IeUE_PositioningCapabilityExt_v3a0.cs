using System.Text;


using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;


namespace NORRIRA.Decoder.Text.L3
{
	#region IeUE_PositioningCapabilityExt_v3a0
	/// <summary>
	/// Represents the <see cref="IeUE_PositioningCapabilityExt_v3a0"/> class in a format suitable for text presentation.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_PositioningCapabilityExt_v3a0
	{
		/// <summary>
		/// Represents the <see cref="IeUE_PositioningCapabilityExt_v3a0"/> class in a format suitable for text presentation.
		/// <para>Generated from Information element with name UE_PositioningCapabilityExt_v3a0</para>
		/// </summary>
		/// <param name="ie">Information element to be represented</param>
		/// <param name="formatData">Format data a presentation of the decoded data is written to</param>
		/// <param name="context">Text decoder context </param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_PositioningCapabilityExt_v3a0 ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("validity-CellPCH-UraPCH: true", IeDummyIE.GetValueText(ie.validity_CellPCH_UraPCH));
			IeDummyIE.FormatIE(ie.validity_CellPCH_UraPCH, formatData, context);
			formatData.EndIE();
		} // FormatIE


		/// <summary>
		/// Returns a value text for an information element
		/// <para>Generated from Information element with name UE_PositioningCapabilityExt_v3a0</para>
		/// </summary>
		/// <param name="ie">Information element to get value text for</param>
		/// <returns>Value text</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_PositioningCapabilityExt_v3a0 ie)
		{
			return string.Empty;
		} // GetValueText


		/// <summary>
		/// Returns the name of of the information element
		/// <para>Generated from Information element with name UE_PositioningCapabilityExt_v3a0</para>
		/// </summary>
		/// <param name="ie">Information element to get name for</param>
		/// <returns>Name of information element</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_PositioningCapabilityExt_v3a0 ie)
		{
			return @"UE_PositioningCapabilityExt_v3a0";
		} // GetName
	} // class IeUE_PositioningCapabilityExt_v3a0
	#endregion
} // NORRIRA.Decoder.Text.L3
