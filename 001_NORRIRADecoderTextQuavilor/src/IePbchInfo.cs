namespace NORRIRA.Decoder.Text.Quavilor
{
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Messages.Quavilor;
	using NORRIRA.Decoder.Text.Quavilor;

	/// <summary>
	/// Protocol text formatting for 
	/// <see cref="NORRIRA.Decoder.Messages.Quavilor.IePbchInfo">IE</see>.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePbchInfo
	{
		/// <summary>
		/// Format an IE.
		/// </summary>
		/// <param name="ie">The IE being decoded.</param>
		/// <param name="formatData">Contains a list of fields, IEs, and messages 
		/// that represent the detailed console log output.</param>
		/// <param name="context">Context information for the text decoder.</param>
		public static void FormatIE(
			this global::NORRIRA.Decoder.Messages.Quavilor.IePbchInfo ie,
			global::NORRIRA.Decoder.Framework.Text.FormatData formatData,
			global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			string bandwidth = string.Empty;
			bandwidth = string.Format("{0}", Tables.LteBandwidthTable.Lookup(ie.Bandwidth));
			formatData.AddField("Bandwidth", bandwidth);
			string phichResource = string.Empty;
			phichResource = string.Format("{0}", Tables.PhichResourceTable.Lookup(ie.PhichResource));
			formatData.AddField("PHICH Resource", phichResource);
			string phichDuration = string.Empty;
			phichDuration = string.Format("{0}", ie.PhichDuration);
			formatData.AddField("PHICH Duration", phichDuration);
			string enbAntenna = string.Empty;
			enbAntenna = string.Format("{0}", ie.EnbAntenna);
			formatData.AddField("ENB Antennas", enbAntenna);
		}
		
		/// <summary>
		/// Get the "Value" summary field for an <see cref="IePbchInfo">IE</see>.
		/// </summary>
		/// <param name="ie">The IE being decoded.</param>
		/// <returns>
		/// Returns a string to be formatted into the detailed text output and 
		/// used to populate the Summary view.
		/// </returns>
		public static string GetValueText(
			this global::NORRIRA.Decoder.Messages.Quavilor.IePbchInfo ie)
		{
			string value = string.Empty;
			return value;
		}
		
		public static string GetName(this global::NORRIRA.Decoder.Messages.Quavilor.IePbchInfo ie)
		{
			return "PBCH Info";
		}

	}
}
