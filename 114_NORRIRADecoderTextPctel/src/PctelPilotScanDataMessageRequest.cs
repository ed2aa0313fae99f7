namespace NORRIRA.Decoder.Text.Pctel
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Reflection;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.IdentityRepository;
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
	using NORRIRAMessage = NORRIRA.Decoder.Messages.Pctel.PctelPilotScanDataMessageRequest;

	/// <summary>
	/// PctelPilotScanDataMessageRequest Text Decoder
	/// Message Identity value = 12078/0x2F2E
	/// <para>
	/// <see cref="NORRIRA.Decoder.Messages.Pctel.PctelPilotScanDataMessageRequest"/>
	/// </para>
	/// </summary>
	[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	[MessageAttribute(MessageIdentity.PILOTSCANDATA_MESSAGEREQUEST)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Pilot Scan Data Message Request")]
	public static class PctelPilotScanDataMessageRequest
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

				formatData.AddField("ScanNumber", message.ScanNumber);
				formatData.AddField("NumberOfPilots", message.NumberOfPilots);
				string strPilot = String.Empty;
				if (message.Pilots != null)
				{
					formatData.BeginArray("Pilots", String.Empty);
					foreach (ushort Pilot in message.Pilots)
					{
						strPilot = string.Format("{0}", Pilot);
						formatData.BeginArrayItem(strPilot);
						formatData.EndArrayItem();
					}

					formatData.EndArray();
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

			NORRIRAMessage message12078 = message as NORRIRAMessage;
			if (message12078 != null)
			{
				FormatMessage(message12078, formatData, context);
				result = true;
			}

			return result;
		}

		#endregion
	}
}
