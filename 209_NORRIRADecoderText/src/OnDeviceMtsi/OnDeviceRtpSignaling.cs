using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.OnDeviceMtsi;
using NORRIRA.Decoder.Text.Data.Tables;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text.Data;

namespace NORRIRA.Decoder.Text.OnDeviceMtsi
{
    // The MTSI resource texts (GetResourceString); 323's NORRIRA.Decoder.Text.SharedUtility namespace would hide them.
    using SharedUtility = NORRIRA.Decoder.Text.OnDeviceMtsi.Tables.SharedUtility;
	/// <summary>
	/// RTP Signaling
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("RTP Signaling")]
	[Message(MessageIdentity.OnDeviceRtpSignaling)]
	public static class OnDeviceRtpSignaling
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceRtpSignaling message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				var formatMethod = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (formatMethod != null)
				{
					formatMethod.Invoke(null, new object[] { message, formatData, context });
				}

				
				string mtsiDirectionText = string.Empty;
				{
					mtsiDirectionText = string.Format(SharedUtility.GetResourceString("$TextMessageFormat"), message.MtsiDirection);
				}

				formatData.AddField("Mtsi Direction", mtsiDirectionText);
				formatData.AddField("Message Length", message.MessageLength);
				formatData.BeginIE(IeRTPHeader.GetName(message.RTPHeader), IeRTPHeader.GetValueText(message.RTPHeader));
				IeRTPHeader.FormatIE(message.RTPHeader, formatData, context);
				formatData.EndIE();
				string RTPPayloadText = string.Empty;
				if (message.RTPPayload != null)
				{
					formatData.BeginArray("RTP Payload", string.Empty);
					foreach (var singleStructure in message.RTPPayload)
					{
						RTPPayloadText = string.Format(SharedUtility.GetResourceString("$TextMessageFormat"), singleStructure);
						formatData.BeginArrayItem(RTPPayloadText);
						formatData.EndArrayItem();
					}

					formatData.EndArray();
				}
			

			}
		}

		public static string GetAdditionalInfoText(this NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceRtpSignaling message)
		{
			if (message.TryDecodeMessage())
			{
				return string.Format(SharedUtility.GetResourceString("$SummaryTextForRtpSignalling"), PCM_RTP_PAYLOAD_TYPETable.Lookup((uint)message.RTPHeader.PayloadType), message.RTPHeader.SyncSrc);
			}
			else
			{
				return string.Empty;
			}
		}

		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool isHandled = false;
			NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceRtpSignaling thisMessage = message as NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceRtpSignaling;
			if (thisMessage != null)
			{
				FormatMessage(thisMessage, formatData, context);
				isHandled = true;
			}

			return isHandled;
		}

		public static string GetAdditionalInfoText(NORRIRA.DataModel.Message message)
		{
			string info = string.Empty;
			NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceRtpSignaling thisMessage = message as NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceRtpSignaling;
			if (thisMessage != null)
			{
				info = thisMessage.GetAdditionalInfoText();
			}
			return info;
		}

		public static GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
		{
			return new GetAdditionalInfoTextHandler(GetAdditionalInfoText);
		}
	}
}
