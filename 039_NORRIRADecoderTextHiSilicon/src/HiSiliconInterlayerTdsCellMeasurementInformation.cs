namespace NORRIRA.Decoder.Text.HiSilicon
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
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
	/// Decoder for Hi-Silicon message Interlayer TDS Cell Measurement Information.
	/// </summary>
	[Message((MessageIdentity)65031)]
	[DisplayName( "Interlayer TDS Cell Measurement Information" )]
	[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
	public static class HiSiliconInterlayerTdsCellMeasurementInformation
	{
		/// <summary>
		/// Formats the message into the given FormatData.
		/// </summary>
		/// <param name="message">Message object to format.</param>
		/// <param name="formatData">FormatData object to populate with message information.</param>
		/// <param name="context">TextDecoderContext instance with context data.</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconInterlayerTdsCellMeasurementInformation message, FormatData formatData, TextDecoderContext context)
		{
			// Check for child message formatting method and call if it exists.
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMethodInfo = TextUtility.GetFormatMessageMethod(HiSiliconFormatterNames.MethodNameFormatMessage, Assembly.GetExecutingAssembly());
				if (formatMethodInfo != null)
				{
					formatMethodInfo.Invoke(null, new object[] { message, formatData, context } );
				}

				IeTdsCellMeasurementInformation.FormatIE(message.TdsCellMeasurementInformation, formatData, context);
			}
		}

		/// <summary>
		/// Checks if the given message is a HiSilicon.HiSiliconInterlayerTdsCellMeasurementInformation and, if so, passes the message to FormatMessage for formatting.
		/// </summary>
		/// <param name="message">Message object to format.</param>
		/// <param name="formatData">FormatData object to populate with message information.</param>
		/// <param name="context">TextDecoderContext instance with context data.</param>
		/// <returns>Returns true if formatting was succesful; Otherwise, false.</returns>
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			var retVal = false;
			var realMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconInterlayerTdsCellMeasurementInformation;

			if (realMessage != null)
			{
				FormatMessage(realMessage, formatData, context);
				retVal = true;
			}

			return retVal;
		}
	}
}
