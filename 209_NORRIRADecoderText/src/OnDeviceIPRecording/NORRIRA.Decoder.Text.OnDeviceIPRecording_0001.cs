using NORRIRA.Decoder.Text.OnDeviceIPRecording;
using System.Text;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.OnDeviceIPRecording
{
    /// <summary>
    /// Formatter functions for text code generation of Message Query IP Address Information Response Failure (0x8c13) as defined in MSR.
    /// </summary>
    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)0x8c13)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Query IP Address Information Response Failure")]
	public static class OnDeviceIPRecordingQueryIPAddressInformationResponseFailure
    {
		/// <summary>
		/// Format a OnDeviceIPRecordingQueryIPAddressInformationResponseFailure 
		/// </summary>
		/// <param name="message">Message to be formatted</param>
		/// <param name="formatData">The object containing the formatted output.</param>
		/// <param name="context">Decoder context.</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingQueryIPAddressInformationResponseFailure message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object[]
					{
						message,
						formatData,
						context
					});
				}

				// NumberOfEntriesInIPAddressArray
				formatData.AddField("NumberEntriesInIPAddressArray", message.NumberOfEntriesInIPAddressArray);

				// ArrayOfIPAddresses
				string value3 = string.Empty;
				if (message.ArrayOfIPAddresses != null)
				{
					formatData.BeginArray("ArrayOfIPAddresses", string.Empty);
					foreach (NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingQueryIPAddressInformationResponseFailure.ArrayOfIPAddressesElement item in message.ArrayOfIPAddresses)
					{
						formatData.BeginArrayItem(value3);
						formatData.BeginIE("InterfaceName", NORRIRA.Decoder.Text.SharedUtility.IeLength8AsciiString_8bit.GetValueText(item.InterfaceName));
						NORRIRA.Decoder.Text.SharedUtility.IeLength8AsciiString_8bit.FormatIE(item.InterfaceName, formatData, context);
						formatData.EndIE();
						formatData.BeginIE("IpAddress", NORRIRA.Decoder.Text.SharedUtility.IeLength8AsciiString_8bit.GetValueText(item.IpAddress));
						NORRIRA.Decoder.Text.SharedUtility.IeLength8AsciiString_8bit.FormatIE(item.IpAddress, formatData, context);
						formatData.EndIE();
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}


		/// <summary>
		/// Format an OnDeviceIPRecordingQueryIPAddressInformationResponseFailure     
		/// </summary>
		/// <param name="message">Message to be formatted</param>
		/// <param name="formatData">The object containing the formatted output.</param>
		/// <param name="context">Decoder context.</param>
		/// <returns>If the message cannot be formatted the return value is false. In that case a default decoding of the message
		/// is performed.</returns>
		public static bool FormatMessage(NORRIRA.DataModel.Message message,
			 NORRIRA.Decoder.Framework.Text.FormatData formatData,
			 NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool retVal = false;
			NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingQueryIPAddressInformationResponseFailure msgToUse = message as NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingQueryIPAddressInformationResponseFailure;
			if (msgToUse != null)
			{
				FormatMessage(msgToUse, formatData, context);
				retVal = true;
			}
			return retVal;
		}
	}

	/// <summary>
	/// Formatter functions for text code generation of Message Query MAC Address Information Request (0x8c14) as defined in MSR.
	/// </summary>
	[MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)0x8c14)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Query MAC Address Information Request")]
	public static class OnDeviceIPRecordingQueryMacAddressInformationRequest
	{
		/// <summary>
		/// Format a OnDeviceIPRecordingQueryMacAddressInformationRequest 
		/// </summary>
		/// <param name="message">Message to be formatted</param>
		/// <param name="formatData">The object containing the formatted output.</param>
		/// <param name="context">Decoder context.</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingQueryMacAddressInformationRequest message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object[]
					{
						message,
						formatData,
						context
					});
				}
			}
		}


		/// <summary>
		/// Format an OnDeviceIPRecordingQueryMacAddressInformationRequest     
		/// </summary>
		/// <param name="message">Message to be formatted</param>
		/// <param name="formatData">The object containing the formatted output.</param>
		/// <param name="context">Decoder context.</param>
		/// <returns>If the message cannot be formatted the return value is false. In that case a default decoding of the message
		/// is performed.</returns>
		public static bool FormatMessage(NORRIRA.DataModel.Message message,
			 NORRIRA.Decoder.Framework.Text.FormatData formatData,
			 NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool retVal = false;
			NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingQueryMacAddressInformationRequest msgToUse = message as NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingQueryMacAddressInformationRequest;
			if (msgToUse != null)
			{
				FormatMessage(msgToUse, formatData, context);
				retVal = true;
			}
			return retVal;
		}
	}
}
