namespace NORRIRA.Decoder.Text.Quavilor
{
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Messages.Quavilor;
	using NORRIRA.Decoder.Text.Quavilor.Tables;

	/// <summary>
	/// Protocol text formatting for 
	/// <see cref="NORRIRA.Decoder.Messages.Quavilor.IeRlcUlInfo">IE</see>.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRlcUlInfo
	{
		/// <summary>
		/// Format an IE.
		/// </summary>
		/// <param name="ie">The IE being decoded.</param>
		/// <param name="formatData">Contains a list of fields, IEs, and messages 
		/// that represent the detailed console log output.</param>
		/// <param name="context">Context information for the text decoder.</param>
		public static void FormatIE(
			this global::NORRIRA.Decoder.Messages.Quavilor.IeRlcUlInfo ie,
			global::NORRIRA.Decoder.Framework.Text.FormatData formatData,
			global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			string rlcMode = string.Empty;
			rlcMode = string.Format("{0}", LteRlcModeTable.Lookup(ie.RlcMode));
			formatData.AddField("RLC Mode", rlcMode);
			formatData.AddField("RBID", ie.RbId);
			string umSnLength = string.Empty;
			umSnLength = string.Format("{0}", SnLengthTable.Lookup(ie.UmSnLength));
			formatData.AddField("SN Length", umSnLength);
			formatData.AddField("T1 Timer Value", ie.T1TimerValue);
			formatData.AddField("Poll Retransmit Timer", ie.PoolRetransmitTimer);
			formatData.AddField("Poll(Pdu)", ie.PoolPdu);
			formatData.AddField("Poll(Byte)", ie.PoolByte);
			formatData.AddField("Max Retransmit Threshold", ie.MaxRetransmitThreshold);
			string statusInfo = string.Empty;
			statusInfo = string.Format("{0}", ie.StatusInfo);
			formatData.AddField("Status Info", statusInfo);
		}
		
		/// <summary>
		/// Get the "Value" summary field for an <see cref="IeRlcUlInfo">IE</see>.
		/// </summary>
		/// <param name="ie">The IE being decoded.</param>
		/// <returns>
		/// Returns a string to be formatted into the detailed text output and 
		/// used to populate the Summary view.
		/// </returns>
		public static string GetValueText(
			this global::NORRIRA.Decoder.Messages.Quavilor.IeRlcUlInfo ie)
		{
			return string.Empty;
		}

		public static string GetName(this global::NORRIRA.Decoder.Messages.Quavilor.IeRlcUlInfo ie)
		{
			return "RLC UL Info";
		}
	}
}
