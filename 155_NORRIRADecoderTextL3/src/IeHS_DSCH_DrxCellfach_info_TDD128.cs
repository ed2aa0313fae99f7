using System.Text;


using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;


namespace NORRIRA.Decoder.Text.L3
{
	#region IeHS_DSCH_DrxCellfach_info_TDD128
	/// <summary>
	/// Represents the <see cref="IeHS_DSCH_DrxCellfach_info_TDD128"/> class in a format suitable for text presentation.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeHS_DSCH_DrxCellfach_info_TDD128
	{
		/// <summary>
		/// Represents the <see cref="IeHS_DSCH_DrxCellfach_info_TDD128"/> class in a format suitable for text presentation.
		/// <para>Generated from Information element with name HS_DSCH_DrxCellfach_info_TDD128</para>
		/// </summary>
		/// <param name="ie">Information element to be represented</param>
		/// <param name="formatData">Format data a presentation of the decoded data is written to</param>
		/// <param name="context">Text decoder context </param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHS_DSCH_DrxCellfach_info_TDD128 ie, FormatData formatData, TextDecoderContext context)
		{
			string stringValue = string.Empty;
			stringValue = string.Format( @"{0}", NORRIRA.Decoder.Text.L3.Tables.T_321Table.Lookup(ie.t_321));
			formatData.AddField("t-321", stringValue);

			stringValue = string.Empty;
			stringValue = string.Format( @"{0}", NORRIRA.Decoder.Text.L3.Tables.HS_DSCH_DrxCycleFachTable.Lookup(ie.hs_dsch_DrxCycleFach));
			formatData.AddField("hs-dsch-DrxCycleFach", stringValue);

			stringValue = string.Empty;
			stringValue = string.Format( @"{0}", NORRIRA.Decoder.Text.L3.Tables.HS_DSCH_DrxBurstFachTable.Lookup(ie.hs_dsch_DrxBurstFach));
			formatData.AddField("hs-dsch-DrxBurstFach", stringValue);

		} // FormatIE


		/// <summary>
		/// Returns a value text for an information element
		/// <para>Generated from Information element with name HS_DSCH_DrxCellfach_info_TDD128</para>
		/// </summary>
		/// <param name="ie">Information element to get value text for</param>
		/// <returns>Value text</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHS_DSCH_DrxCellfach_info_TDD128 ie)
		{
			return string.Empty;
		} // GetValueText


		/// <summary>
		/// Returns the name of of the information element
		/// <para>Generated from Information element with name HS_DSCH_DrxCellfach_info_TDD128</para>
		/// </summary>
		/// <param name="ie">Information element to get name for</param>
		/// <returns>Name of information element</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHS_DSCH_DrxCellfach_info_TDD128 ie)
		{
			return @"HS_DSCH_DrxCellfach_info_TDD128";
		} // GetName
	} // class IeHS_DSCH_DrxCellfach_info_TDD128
	#endregion
} // NORRIRA.Decoder.Text.L3
