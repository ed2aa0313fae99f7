namespace NORRIRA.Decoder.Text.OnDeviceFtp
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.OnDeviceAbm;
    using NORRIRA.Decoder.Text.SharedUtility;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)34721)]
	[DisplayName("FTP Download Start Response Success")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class OnDeviceFtpDownloadStartResponseSuccess
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceFtpDownloadStartResponseSuccess message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(EncryptedStrings.Decrypt("", 59105), Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[3]
					{
						message,
						formatData,
						context
					});
				}
				formatData.AddField(EncryptedStrings.Decrypt("", 12396), message.Id);
			}
		}

		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			if (message is NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceFtpDownloadStartResponseSuccess message2)
			{
				FormatMessage(message2, formatData, context);
				result = true;
			}
			return result;
		}
	}
	[DisplayName("FTP Upload Start Response Failure")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)34730)]
	public static class OnDeviceFtpUploadStartResponseFailure
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceFtpUploadStartResponseFailure message, FormatData formatData, TextDecoderContext context)
		{
			if (!message.TryDecodeMessage())
			{
				return;
			}
			MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(EncryptedStrings.Decrypt("", 59105), Assembly.GetExecutingAssembly());
			if (formatMessageMethod != null)
			{
				formatMessageMethod.Invoke(null, new object[3]
				{
					message,
					formatData,
					context
				});
			}
			string value = string.Empty;
			value = string.Format(EncryptedStrings.Decrypt("", 59047), message.ErrorCode);
			formatData.AddField(EncryptedStrings.Decrypt("", 53127), value);
			formatData.AddField(EncryptedStrings.Decrypt("", 56276), message.ErrorDetailsLength);
			if (message.OptionalErrorDetails != null)
			{
				formatData.BeginIE(IeUtf8StringNullTerminated.GetName(message.OptionalErrorDetails), IeUtf8StringNullTerminated.GetValueText(message.OptionalErrorDetails));
				IeUtf8StringNullTerminated.FormatIE(message.OptionalErrorDetails, formatData, context);
				formatData.EndIE();
			}
		}

		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			if (message is NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceFtpUploadStartResponseFailure message2)
			{
				FormatMessage(message2, formatData, context);
				result = true;
			}
			return result;
		}
	}
	[DisplayName("FTP Download Kpi Report")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)34727)]
	public static class OnDeviceFtpDownloadKpiReport
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceFtpDownloadKpiReport message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(EncryptedStrings.Decrypt("", 59105), Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[3]
					{
						message,
						formatData,
						context
					});
				}
				formatData.AddField(EncryptedStrings.Decrypt("", 12396), message.Id);
				string value = string.Empty;
				value = string.Format(EncryptedStrings.Decrypt("", 59047), message.DataServicesKpiMarker);
				formatData.AddField(EncryptedStrings.Decrypt("", 20461), value);
				formatData.AddField(EncryptedStrings.Decrypt("", 12797), message.PacketTime);
			}
		}

		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			if (message is NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceFtpDownloadKpiReport message2)
			{
				FormatMessage(message2, formatData, context);
				result = true;
			}
			return result;
		}
	}
	[DisplayName("FTP Download Stop Request")]
	[MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)34723)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class OnDeviceFtpDownloadStopRequest
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceFtpDownloadStopRequest message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(EncryptedStrings.Decrypt("", 59105), Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[3]
					{
						message,
						formatData,
						context
					});
				}
				formatData.AddField(EncryptedStrings.Decrypt("", 12396), message.Id);
			}
		}

		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			if (message is NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceFtpDownloadStopRequest message2)
			{
				FormatMessage(message2, formatData, context);
				result = true;
			}
			return result;
		}
	}
	[DisplayName("Set FTP Configuration Response Success")]
	[MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)34738)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class OnDeviceSetFtpConfigurationResponseSuccess
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceSetFtpConfigurationResponseSuccess message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(EncryptedStrings.Decrypt("", 59105), Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[3]
					{
						message,
						formatData,
						context
					});
				}
			}
		}

		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			if (message is NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceSetFtpConfigurationResponseSuccess message2)
			{
				FormatMessage(message2, formatData, context);
				result = true;
			}
			return result;
		}
	}
	[DisplayName("FTP Upload Kpi Report")]
	[MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)34735)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class OnDeviceFtpUploadKpiReport
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceFtpUploadKpiReport message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(EncryptedStrings.Decrypt("", 59105), Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[3]
					{
						message,
						formatData,
						context
					});
				}
				formatData.AddField(EncryptedStrings.Decrypt("", 12396), message.Id);
				string value = string.Empty;
				value = string.Format(EncryptedStrings.Decrypt("", 59047), message.DataServicesKpiMarker);
				formatData.AddField(EncryptedStrings.Decrypt("", 20461), value);
				formatData.AddField(EncryptedStrings.Decrypt("", 12797), message.PacketTime);
			}
		}

		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			if (message is NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceFtpUploadKpiReport message2)
			{
				FormatMessage(message2, formatData, context);
				result = true;
			}
			return result;
		}
	}
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("FTP Upload Stop Request")]
	[MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)34731)]
	public static class OnDeviceFtpUploadStopRequest
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceFtpUploadStopRequest message, FormatData formatData, TextDecoderContext context)
		{
			if (!message.TryDecodeMessage())
			{
				return;
			}
			MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(EncryptedStrings.Decrypt("", 59105), Assembly.GetExecutingAssembly());
			if (formatMessageMethod != null)
			{
				formatMessageMethod.Invoke(null, new object[3]
				{
					message,
					formatData,
					context
				});
			}
			formatData.AddField(EncryptedStrings.Decrypt("", 12396), message.Id);
		}

		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			if (message is NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceFtpUploadStopRequest message2)
			{
				FormatMessage(message2, formatData, context);
				result = true;
			}
			return result;
		}
	}
	[MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)34732)]
	[DisplayName("FTP Upload Stop Response Success")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class OnDeviceFtpUploadStopResponseSuccess
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceFtpUploadStopResponseSuccess message, FormatData formatData, TextDecoderContext context)
		{
			if (!message.TryDecodeMessage())
			{
				return;
			}
			MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(EncryptedStrings.Decrypt("", 59105), Assembly.GetExecutingAssembly());
			if (formatMessageMethod != null)
			{
				formatMessageMethod.Invoke(null, new object[3]
				{
					message,
					formatData,
					context
				});
			}
		}

		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			if (message is NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceFtpUploadStopResponseSuccess message2)
			{
				FormatMessage(message2, formatData, context);
				result = true;
			}
			return result;
		}
	}
	[DisplayName("FTP Upload Start Response Success")]
	[MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)34729)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class OnDeviceFtpUploadStartResponseSuccess
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceFtpUploadStartResponseSuccess message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(EncryptedStrings.Decrypt("", 59105), Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[3]
					{
						message,
						formatData,
						context
					});
				}
				formatData.AddField(EncryptedStrings.Decrypt("", 12396), message.Id);
			}
		}

		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			if (message is NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceFtpUploadStartResponseSuccess message2)
			{
				FormatMessage(message2, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
