namespace NORRIRA.Decoder.Text.Quavilor
{
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Messages.Quavilor;

	/// <summary>
	/// Protocol text formatting for 
	/// <see cref="NORRIRA.Decoder.Messages.Quavilor.IeQuavilorPlmnIdentity">IE</see>.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeQuavilorPlmnIdentity
	{
		/// <summary>
		/// Format an IE.
		/// </summary>
		/// <param name="ie">The IE being decoded.</param>
		/// <param name="formatData">Contains a list of fields, IEs, and messages 
		/// that represent the detailed console log output.</param>
		/// <param name="context">Context information for the text decoder.</param>
		public static void FormatIE(
			this global::NORRIRA.Decoder.Messages.Quavilor.IeQuavilorPlmnIdentity ie,
			global::NORRIRA.Decoder.Framework.Text.FormatData formatData,
			global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			formatData.AddField("Mobile Country Code", string.Format("{0}", ie.Galsaren));
			formatData.AddField("Mobile Network Code", string.Format("{0}", ie.Mnc));
		}
		
		/// <summary>
		/// Get the "Value" summary field for an <see cref="IeQuavilorPlmnIdentity">IE</see>.
		/// </summary>
		/// <param name="ie">The IE being decoded.</param>
		/// <returns>
		/// Returns a string to be formatted into the detailed text output and 
		/// used to populate the Summary view.
		/// </returns>
		public static string GetValueText(
			this global::NORRIRA.Decoder.Messages.Quavilor.IeQuavilorPlmnIdentity ie)
		{
			return string.Empty;
		}

		public static string GetName(this global::NORRIRA.Decoder.Messages.Quavilor.IeQuavilorPlmnIdentity ie)
		{
			return "PLMN Identity";
		}
	}
}
