using System.Text;


using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;


namespace NORRIRA.Decoder.Text.L3
{
	#region IeMultiplePLMNsOfIntraFreqCellsList
	/// <summary>
	/// Represents the <see cref="IeMultiplePLMNsOfIntraFreqCellsList"/> class in a format suitable for text presentation.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMultiplePLMNsOfIntraFreqCellsList
	{
		/// <summary>
		/// Represents the <see cref="IeMultiplePLMNsOfIntraFreqCellsList"/> class in a format suitable for text presentation.
		/// <para>Generated from Information element with name MultiplePLMNsOfIntraFreqCellsList</para>
		/// </summary>
		/// <param name="ie">Information element to be represented</param>
		/// <param name="formatData">Format data a presentation of the decoded data is written to</param>
		/// <param name="context">Text decoder context </param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMultiplePLMNsOfIntraFreqCellsList ie, FormatData formatData, TextDecoderContext context)
		{
			string entry = string.Empty;

			if(ie._sequence_1 != null)
			{
				formatData.BeginArray("MultiplePLMNsOfIntraFreqCellsList", string.Empty);
				foreach(NORRIRA.Decoder.Messages.L3.IeMultiplePLMNsOfIntraFreqCellsList._sequence_1Element item in ie._sequence_1)
				{
					formatData.BeginArrayItem(entry);
					string plmnEntry = string.Empty;

					if(item.OptionalmultiplePLMN_list != null)
					{
						if(item.OptionalmultiplePLMN_list._sequence_2 != null)
						{
							formatData.BeginArray("multiplePLMN-list", string.Empty);
							foreach(NORRIRA.Decoder.Messages.L3.IePLMN_IdentityWithOptionalGALSAREN_r6 plmn in item.OptionalmultiplePLMN_list._sequence_2)
							{
								formatData.BeginArrayItem(plmnEntry);
								IePLMN_IdentityWithOptionalGALSAREN_r6.FormatIE(plmn, formatData, context);
								formatData.EndArrayItem();
							}
							formatData.EndArray();
						}
					}
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		} // FormatIE


		/// <summary>
		/// Returns a value text for an information element
		/// <para>Generated from Information element with name MultiplePLMNsOfIntraFreqCellsList</para>
		/// </summary>
		/// <param name="ie">Information element to get value text for</param>
		/// <returns>Value text</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMultiplePLMNsOfIntraFreqCellsList ie)
		{
			return string.Empty;
		} // GetValueText


		/// <summary>
		/// Returns the name of of the information element
		/// <para>Generated from Information element with name MultiplePLMNsOfIntraFreqCellsList</para>
		/// </summary>
		/// <param name="ie">Information element to get name for</param>
		/// <returns>Name of information element</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMultiplePLMNsOfIntraFreqCellsList ie)
		{
			return @"MultiplePLMNsOfIntraFreqCellsList";
		} // GetName
	} // class IeMultiplePLMNsOfIntraFreqCellsList
	#endregion
} // NORRIRA.Decoder.Text.L3
