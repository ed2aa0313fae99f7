using System.Text;


using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;


namespace NORRIRA.Decoder.Text.L3
{
	#region IeTDD_MBSFNInformation
	/// <summary>
	/// Represents the <see cref="IeTDD_MBSFNInformation"/> class in a format suitable for text presentation.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTDD_MBSFNInformation
	{
		/// <summary>
		/// Represents the <see cref="IeTDD_MBSFNInformation"/> class in a format suitable for text presentation.
		/// <para>Generated from Information element with name TDD_MBSFNInformation</para>
		/// </summary>
		/// <param name="ie">Information element to be represented</param>
		/// <param name="formatData">Format data a presentation of the decoded data is written to</param>
		/// <param name="context">Text decoder context </param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTDD_MBSFNInformation ie, FormatData formatData, TextDecoderContext context)
		{
			string entry = string.Empty;

			if(ie._sequence_1 != null)
			{
				formatData.BeginArray("TDD-MBSFNInformation", string.Empty);
				foreach(NORRIRA.Decoder.Messages.L3.IeTDD_MBSFNTSlotInfo item in ie._sequence_1)
				{
					formatData.BeginArrayItem(entry);
					IeTDD_MBSFNTSlotInfo.FormatIE(item, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		} // FormatIE


		/// <summary>
		/// Returns a value text for an information element
		/// <para>Generated from Information element with name TDD_MBSFNInformation</para>
		/// </summary>
		/// <param name="ie">Information element to get value text for</param>
		/// <returns>Value text</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTDD_MBSFNInformation ie)
		{
			return string.Empty;
		} // GetValueText


		/// <summary>
		/// Returns the name of of the information element
		/// <para>Generated from Information element with name TDD_MBSFNInformation</para>
		/// </summary>
		/// <param name="ie">Information element to get name for</param>
		/// <returns>Name of information element</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTDD_MBSFNInformation ie)
		{
			return @"TDD_MBSFNInformation";
		} // GetName
	} // class IeTDD_MBSFNInformation
	#endregion
} // NORRIRA.Decoder.Text.L3
