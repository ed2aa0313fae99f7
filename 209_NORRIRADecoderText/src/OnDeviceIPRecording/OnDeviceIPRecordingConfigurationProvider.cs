using NORRIRA.Decoder.Text.OnDeviceIPRecording;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.Text;
using System.Reflection;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.OnDeviceIPRecording
{
	/// <summary>
	/// Formatter functions for text code generation of Message Query IP Address Information Request (0x8c11) as defined in MSR.
	/// </summary>
	[MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)0x8c11)]
	[DisplayName("Query IP Address Information Request")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class OnDeviceIPRecordingQueryIPAddressInformationRequest
	{
		/// <summary>
		/// Format a OnDeviceIPRecordingQueryIPAddressInformationRequest 
		/// </summary>
		/// <param name="message">Message to be formatted</param>
		/// <param name="formatData">The object containing the formatted output.</param>
		/// <param name="context">Decoder context.</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingQueryIPAddressInformationRequest
			 message, NORRIRA.Decoder.Framework.Text.FormatData
			 formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext
			 context)
        {
			if (message.TryDecodeMessage())
			{
				MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage",
					 Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object []
					{
						message,
						formatData,
						context
					});
				}
			}
        }


		/// <summary>
		/// Format an OnDeviceIPRecordingQueryIPAddressInformationRequest     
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
			NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingQueryIPAddressInformationRequest msgToUse = message as
				 NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingQueryIPAddressInformationRequest;
			if (msgToUse != null)
			{
				FormatMessage(msgToUse, formatData, context);
				retVal = true;
			}
			return retVal;
		}
    }


	/// <summary>
	/// Formatter functions for text code generation of Message IP Recording Start Response Success (0x8c01) as defined in MSR.
	/// </summary>
	[MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)0x8c01)]
	[DisplayName("IP Recording Start Response Success")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class OnDeviceIPRecordingStartResponseSuccess
	{
		/// <summary>
		/// Format a OnDeviceIPRecordingStartResponseSuccess 
		/// </summary>
		/// <param name="message">Message to be formatted</param>
		/// <param name="formatData">The object containing the formatted output.</param>
		/// <param name="context">Decoder context.</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingStartResponseSuccess message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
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

				// ErrorCause
				string value1 = string.Empty;
				value1 = string.Format("{0}", message.ErrorCause);
					formatData.AddField("ErrorCause", value1);
			}
		}


		/// <summary>
		/// Format an OnDeviceIPRecordingStartResponseSuccess     
		/// </summary>
		/// <param name="message">Message to be formatted</param>
		/// <param name="formatData">The object containing the formatted output.</param>
		/// <param name="context">Decoder context.</param>
		/// <returns>If the message cannot be formatted the return value is false. In that case a default decoding of the message
		/// is performed.</returns>
		public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool retVal = false;
			NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingStartResponseSuccess msgToUse = message as NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingStartResponseSuccess;
			if (msgToUse != null)
			{
				FormatMessage(msgToUse, formatData, context);
				retVal = true;
			}
			return retVal;
		}
	}

	/// <summary>
	/// Formatter functions for text code generation of Message Stop IP Recording Request (0x8c03) as defined in MSR.
	/// </summary>
	[MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)0x8c03)]
	[DisplayName("IP Recording Stop Request")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class OnDeviceIPRecordingStopRequest
	{
		/// <summary>
		/// Format a OnDeviceIPRecordingStopRequest 
		/// </summary>
		/// <param name="message">Message to be formatted</param>
		/// <param name="formatData">The object containing the formatted output.</param>
		/// <param name="context">Decoder context.</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingStopRequest
			 message, NORRIRA.Decoder.Framework.Text.FormatData
			 formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext
			 context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage",
					 Assembly.GetExecutingAssembly());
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
		/// Format an OnDeviceIPRecordingStopRequest     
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
			NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingStopRequest msgToUse = message as
				 NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingStopRequest;
			if (msgToUse != null)
			{
				FormatMessage(msgToUse, formatData, context);
				retVal = true;
			}
			return retVal;
		}
	}

	/// <summary>
	/// Formatter functions for text code generation of Message Set on-device IP Recording Configuration Response Success
	/// (0x8c07) as defined in MSR.
	/// </summary>
	[MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)0x8c07)]
	[DisplayName("Set IP Recording Configuration Response Success")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class OnDeviceSetIPRecordingConfigurationResponseSuccess
	{
		/// <summary>
		/// Format a OnDeviceSetIPRecordingConfigurationResponseSuccess 
		/// </summary>
		/// <param name="message">Message to be formatted</param>
		/// <param name="formatData">The object containing the formatted output.</param>
		/// <param name="context">Decoder context.</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceSetIPRecordingConfigurationResponseSuccess message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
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

				// ErrorCause
				string value1 = string.Empty;
				value1 = string.Format("{0}", message.ErrorCause);
					formatData.AddField("ErrorCause", value1);
			}
		}


		/// <summary>
		/// Format an OnDeviceSetIPRecordingConfigurationResponseSuccess     
		/// </summary>
		/// <param name="message">Message to be formatted</param>
		/// <param name="formatData">The object containing the formatted output.</param>
		/// <param name="context">Decoder context.</param>
		/// <returns>If the message cannot be formatted the return value is false. In that case a default decoding of the message
		/// is performed.</returns>
		public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool retVal = false;
			NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceSetIPRecordingConfigurationResponseSuccess msgToUse = message as NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceSetIPRecordingConfigurationResponseSuccess;
			if (msgToUse != null)
			{
				FormatMessage(msgToUse, formatData, context);
				retVal = true;
			}
			return retVal;
		}
	}

	/// <summary>
	/// Formatter functions for text code generation of Message Query On-Device IP Recording Configuration Response 
	/// Failure (0x8c0b) as defined in MSR.
	/// </summary>
	[MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)0x8c0b)]
	[DisplayName("Query IP Recording Configuration Response Failure")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class OnDeviceQueryIPRecordingConfigurationResponseFailure
	{
		/// <summary>
		/// Format a OnDeviceQueryIPRecordingConfigurationResponseFailure 
		/// </summary>
		/// <param name="message">Message to be formatted</param>
		/// <param name="formatData">The object containing the formatted output.</param>
		/// <param name="context">Decoder context.</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceQueryIPRecordingConfigurationResponseFailure message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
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

				// FilterFlag
				string value1 = string.Empty;
				value1 = string.Format("{0}", message.filter);
					formatData.AddField("Filter", value1);
				
				// PacketSize
				formatData.AddField("PacketSize", message.packetSize);

				// ProtocolFlag
				string value2 = string.Empty;
				value2 = string.Format("{0}", message.protocols);
					formatData.AddField("Protocols", value2);

				// Ethernet
				string value3 = string.Empty;
				value3 = string.Format("{0}", message.interfaces);
					formatData.AddField("Interfaces", value3);
				
			}
		}


		/// <summary>
		/// Format an OnDeviceQueryIPRecordingConfigurationResponseFailure     
		/// </summary>
		/// <param name="message">Message to be formatted</param>
		/// <param name="formatData">The object containing the formatted output.</param>
		/// <param name="context">Decoder context.</param>
		/// <returns>If the message cannot be formatted the return value is false. In that case a default decoding of the message
		/// is performed.</returns>
		public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool retVal = false;
			NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceQueryIPRecordingConfigurationResponseFailure msgToUse = message as NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceQueryIPRecordingConfigurationResponseFailure;
			if (msgToUse != null)
			{
				FormatMessage(msgToUse, formatData, context);
				retVal = true;
			}
			return retVal;
		}
	}
}
