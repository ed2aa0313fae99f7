namespace NORRIRA.Decoder.Text.Pctel
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Reflection;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Text.Pctel.Tables;
	using NORRIRA.IdentityRepository;
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
	using NORRIRAMessage = NORRIRA.Decoder.Messages.Pctel.PctelTopNPilotScanMessage;

	/// <summary>
	/// PctelTopNPilotScanMessage Text Decoder
	/// Message Identity value = 12048/0x2F10
	/// <para>
	/// <see cref="NORRIRA.Decoder.Messages.Pctel.PctelTopNPilotScanMessage"/>
	/// </para>
	/// </summary>
	[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	[MessageAttribute(MessageIdentity.TOPN_PILOT_SCAN_MESSAGE)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Top N Pilot Scan Message")]
	public static class PctelTopNPilotScanMessage
	{
		#region Private Methods

		private static void FormatMessage(NORRIRAMessage message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				// Label the text output based on the Message Identity attribute.
				MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object[] { message, formatData, context });
				}

				formatData.AddField("Status", string.Format("({0}) {1}", message.Status, DTI_STATUSTable.Lookup(message.Status)));
				if (message.OptionalCORRECT != null)
				{
					formatData.AddField("Scan Number", message.OptionalCORRECT.ScanNumber);
					formatData.AddField("Number Pilots", message.OptionalCORRECT.NumberPilots);
					formatData.AddField("Number Remaining", message.OptionalCORRECT.NumberRemaining);
				}
			}
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// FormatMessage
		/// </summary>
		/// <param name="message">message instance</param>
		/// <param name="formatData">FormatData instance</param>
		/// <param name="context">TextDecoderContext instance</param>
		/// <returns>Return true if instance of NORRIRAMessage.</returns>
		[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;

			NORRIRAMessage message12048 = message as NORRIRAMessage;
			if (message12048 != null)
			{
				FormatMessage(message12048, formatData, context);
				result = true;
			}

			return result;
		}

		#endregion
	}
}
