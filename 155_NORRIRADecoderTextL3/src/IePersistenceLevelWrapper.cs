namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
	using System.CodeDom.Compiler;

    //////////////////////// TEXT FORMATTING ////////////////////////
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePersistenceLevelWrapper
	{
		/// <summary>
		/// Formatter for IePersistenceLevelWrapper.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePersistenceLevelWrapper ie, FormatData formatData, TextDecoderContext context)
		{
			//SINGLETYPE: OptionalValue
			if (ie.OptionalValue != null)
			{
				formatData.BeginIE(IePersistenceLevel.GetName(ie.OptionalValue), IePersistenceLevel.GetValueText(ie.OptionalValue));
				IePersistenceLevel.FormatIE(ie.OptionalValue, formatData, context);
				formatData.EndIE();
			} //OptionalValue

		} //FormatIE

		/// <summary>
		/// Formats the value into a text string.
		/// </summary>
		/// <param name="ie">The IE to obtain the value text for.</param>
		/// <returns>The formatted value.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePersistenceLevelWrapper ie)
		{
			return "";
		}

		/// <summary>
		/// Gets the name of the IE.
		/// </summary>
		/// <param name="ie">The IE to get the name for.</param>
		/// <returns>The name of the IE.</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IePersistenceLevelWrapper ie)
		{
			return "PersistenceLevelWrapper";
		}

	} //IePersistenceLevelWrapper
} //NORRIRA.Decoder.Text.L3
