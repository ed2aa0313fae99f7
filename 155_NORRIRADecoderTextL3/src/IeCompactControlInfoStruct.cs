namespace NORRIRA.Decoder.Text.L3
{
	using System.Linq;
	using System.Text;

	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;

	// Begin generated code

	/// <summary>
	/// IE description formatting.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCompactControlInfoStruct
	{
		/// <summary>
		/// Formats the IE.
		/// </summary>
		/// <param name="ie">The IE.</param>
		/// <param name="formatData">The formatting data.</param>
		/// <param name="context">The decoder context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCompactControlInfoStruct ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Large Cell Operation", string.Format("({0}) {1}", ie.largeCellOperation, NORRIRA.Decoder.Text.L3.Tables.LargeCellOperationTable.Lookup(ie.largeCellOperation)));
			if (ie.OptionalNIB != null)
			{
				if (ie.OptionalNIB.OptionalNIB0 != null)
				{
					formatData.AddField("NIB_CCCH_0", ie.OptionalNIB.OptionalNIB0.NIB_CCCH_0);
				}
				if (ie.OptionalNIB.OptionalNIB1 != null)
				{

					formatData.AddField("NIB_CCCH_1", ie.OptionalNIB.OptionalNIB1.NIB_CCCH_1);
				}
				if (ie.OptionalNIB.OptionalNIB2 != null)
				{

					formatData.AddField("NIB_CCCH_2", ie.OptionalNIB.OptionalNIB2.NIB_CCCH_2);
				}
				if (ie.OptionalNIB.OptionalNIB3 != null)
				{

					formatData.AddField("NIB_CCCH_3", ie.OptionalNIB.OptionalNIB3.NIB_CCCH_3);
				}
			}
			if (ie.OptionalNH != null)
			{

				formatData.AddField("N_CCCH_NH", ie.OptionalNH.N_CCCH_NH);
			}
		}
		
		/// <summary>
		/// Gets the description text.
		/// </summary>
		/// <param name="ie">The IE.</param>
		/// <returns>The description text.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCompactControlInfoStruct ie)
		{
			return string.Empty;
		}
		
		/// <summary>
		/// Gets the IE name.
		/// </summary>
		/// <param name="ie">The IE.</param>
		/// <returns>The IE name.</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCompactControlInfoStruct ie)
		{
			return "COMPACT Control Information";
		}
	}

	// End generated code
}
