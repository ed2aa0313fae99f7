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
	public static class IeCellAllocationListsStruct
	{
		/// <summary>
		/// Formats the IE.
		/// </summary>
		/// <param name="ie">The IE.</param>
		/// <param name="formatData">The formatting data.</param>
		/// <param name="context">The decoder context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellAllocationListsStruct ie, FormatData formatData, TextDecoderContext context)
		{
			string strName = string.Empty;
			if (ie.cellAllocationList != null)
			{
				formatData.BeginArray("Cell Allocation", string.Empty);
				foreach (byte content in ie.cellAllocationList)
				{
					strName = string.Format("RFL_NUMBER {0}", content);
					formatData.BeginArrayItem(strName);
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
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellAllocationListsStruct ie)
		{
			return string.Empty;
		}
		
		/// <summary>
		/// Gets the IE name.
		/// </summary>
		/// <param name="ie">The IE.</param>
		/// <returns>The IE name.</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellAllocationListsStruct ie)
		{
			return "Cell Allocation Lists";
		}
	}

	// End generated code
}
