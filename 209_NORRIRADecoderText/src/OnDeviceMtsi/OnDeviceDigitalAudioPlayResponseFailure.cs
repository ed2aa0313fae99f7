using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.OnDeviceMtsi;
using NORRIRA.Decoder.Text.OnDeviceMtsi.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.OnDeviceMtsi
{
    // The MTSI resource texts (GetResourceString); 323's NORRIRA.Decoder.Text.SharedUtility namespace would hide them.
    using SharedUtility = NORRIRA.Decoder.Text.OnDeviceMtsi.Tables.SharedUtility;
	/// <summary>
	/// Digital Audio Play Response Failure
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Digital Audio Play Response Failure")]
	[Message(MessageIdentity.OnDeviceDigitalAudioPlayResponseFailure)]
	public static class OnDeviceDigitalAudioPlayResponseFailure
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceDigitalAudioPlayResponseFailure message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				var formatMethod = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (formatMethod != null)
				{
					formatMethod.Invoke(null, new object[] { message, formatData, context });
				}

				
				string errorCauseText = string.Empty;
				{
					errorCauseText = string.Format(SharedUtility.GetResourceString("$TextMessageFormat"), DigitalAudioPlayErrorCauseTable.Lookup(message.ErrorCause));
				}

				formatData.AddField("Error Cause", errorCauseText);
			}
		}

		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool isHandled = false;
			NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceDigitalAudioPlayResponseFailure thisMessage = message as NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceDigitalAudioPlayResponseFailure;
			if (thisMessage != null)
			{
				FormatMessage(thisMessage, formatData, context);
				isHandled = true;
			}

			return isHandled;
		}
	}
}
