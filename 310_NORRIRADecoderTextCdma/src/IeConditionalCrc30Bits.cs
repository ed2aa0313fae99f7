namespace NORRIRA.Decoder.Text.Cdma
{
	/**
	 * Decoder extension methods for Conditional CRC (30 bits).
	 */
	[System.CodeDom.Compiler.GeneratedCode(@"EMPSL", "2.0 (C#.NET)")]
	public static class IeConditionalCrc30Bits
	{
		/**
		 * Create IE text from this IE.
		 *
		 * @param ie this IE.
		 * @param formatData where to put the formatted message text.
		 * @param context where to get contextual information.
		 */
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.Cdma.IeConditionalCrc30Bits ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (ie.OptionalCRC.HasValue)
			{
				formatData.AddField("SIGNALING_CHECKSUM", string.Format(@"{0:X08} (hex)", ie.OptionalCRC));
			}
		}
		/**
		 * Create paramater valuetext from this IE.
		 *
		 * @param ie this IE.
		 * @return parameter value text, or empty string if not provided.
		 */
		public static string GetValueText(this global::NORRIRA.Decoder.Messages.Cdma.IeConditionalCrc30Bits ie)
		{
			return string.Empty;
		}
		/**
		 * Create paramater name from this IE.
		 *
		 * @param ie this IE.
		 * @return parameter name, or empty string if not provided.
		 */
		public static string GetName(this global::NORRIRA.Decoder.Messages.Cdma.IeConditionalCrc30Bits ie)
		{
			return @"SIGNALING_CHECKSUM";
		}
	}
}
