namespace NORRIRA.Decoder.Text.L3
{
	using System.Text;

	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;

	// Begin generated code

	/// <summary>
	/// IE description formatting.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeLsaParameters
	{
		/// <summary>
		/// Formats the IE.
		/// </summary>
		/// <param name="ie">The IE.</param>
		/// <param name="formatData">The formatting data.</param>
		/// <param name="context">The decoder context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLsaParameters ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("NR_OF_FREQ_OR_CELLS", ie.NR_OF_FREQ_OR_CELLS);
			string strName = string.Empty;
			if (ie.info != null)
			{
				formatData.BeginArray("Frequency or Cell Info", string.Empty);
				foreach (NORRIRA.Decoder.Messages.L3.IeLsaParameters_IdList content in ie.info)
				{
					formatData.BeginArrayItem(strName);
					content.FormatIE(formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		
		/// <summary>
		/// Gets the description text.
		/// </summary>
		/// <param name="ie">The IE.</param>
		/// <returns>The description text.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLsaParameters ie)
		{
			return string.Empty;
		}
		
		/// <summary>
		/// Gets the IE name.
		/// </summary>
		/// <param name="ie">The IE.</param>
		/// <returns>The IE name.</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLsaParameters ie)
		{
			return "LSA Parameters";
		}
	}

	// End generated code
}
