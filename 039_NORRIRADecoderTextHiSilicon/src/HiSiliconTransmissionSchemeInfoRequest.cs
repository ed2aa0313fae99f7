namespace NORRIRA.Decoder.Text.HiSilicon
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Diagnostics.CodeAnalysis;
	using System.Globalization;
	using System.Reflection;
	using System.Text;

	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.HiSilicon;
	using NORRIRA.Decoder.Text.HiSilicon.Tables;
	using NORRIRA.Decoder.Text.L3Eps;
	using NORRIRA.Decoder.Text.SharedUtility;
	using NORRIRA.Decoder.Text.SharedUtility.Tables;
	using NORRIRA.IdentityRepository;
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

	/// <summary>
	/// Decoder for Hi-Silicon message Transmission Scheme Info Request.
	/// </summary>
	[Message((MessageIdentity)65395)]
	[DisplayName( "Transmission Scheme Info Request" )]
	[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
	public static class HiSiliconTransmissionSchemeInfoRequest
	{
		/// <summary>
		/// Formats the message into the given FormatData.
		/// </summary>
		/// <param name="message">Message object to format.</param>
		/// <param name="formatData">FormatData object to populate with message information.</param>
		/// <param name="context">TextDecoderContext instance with context data.</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTransmissionSchemeInfoRequest message, FormatData formatData, TextDecoderContext context)
		{
			// Check for child message formatting method and call if it exists.
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMethodInfo = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if (formatMethodInfo != null)
				{
					formatMethodInfo.Invoke(null, new object[] { message, formatData, context } );
				}
				formatData.AddField("Msg ID", message.MessageId);
				string startSwitch = string.Empty;
				startSwitch = string.Format(CultureInfo.InvariantCulture, "{0}", StartSwitch16Table.Lookup(message.StartSwitch));
				formatData.AddField("Start Switch", startSwitch);
				formatData.AddField("Report Period", message.ReportPeriod);
			}
		}

		/// <summary>
		/// Checks if the given message is a HiSilicon.HiSiliconTransmissionSchemeInfoRequest and, if so, passes the message to FormatMessage for formatting.
		/// </summary>
		/// <param name="message">Message object to format.</param>
		/// <param name="formatData">FormatData object to populate with message information.</param>
		/// <param name="context">TextDecoderContext instance with context data.</param>
		/// <returns>Returns true if formatting was succesful; Otherwise, false.</returns>
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			var retVal = false;
			var realMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTransmissionSchemeInfoRequest;

			if (realMessage != null)
			{
				FormatMessage(realMessage, formatData, context);
				retVal = true;
			}

			return retVal;
		}
	}
}
