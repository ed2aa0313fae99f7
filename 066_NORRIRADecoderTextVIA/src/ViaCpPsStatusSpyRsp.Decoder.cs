using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.VIA;
using NORRIRA.Decoder.Text.VIA.Tables;
using System.Reflection;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NORRIRA.Decoder.Text.VIA
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.ViaCpPsStatusSpyRsp)]
	[DisplayName("CP Protocol Stack Status Spy Response")]
	public static class ViaCpPsStatusSpyRsp
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.VIA.ViaCpPsStatusSpyRsp message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("ViaStatusSpyRsp", Assembly.GetExecutingAssembly());
				if (formatMethod != null)
				{
					formatMethod.Invoke(null, new object[]{message,formatData,context});
				}

				string HelpText = string.Empty;
				formatData.AddField("SystemTime", message.SystemTime);
				formatData.AddField("ESN", message.ESN);

				HelpText = string.Empty;
				HelpText = string.Format("{0}", ViaStatusRspRFModeTable.Lookup(message.RFMode));
				formatData.AddField("RFMode", HelpText);
				formatData.AddField("MinDigits", message.MinDigits);

				HelpText = string.Empty;
				if (message.MobileIdentificationNumber != null)
				{
					formatData.BeginArray("MobileIdentificationNumber", string.Empty);
					foreach (byte MobileIdentificationNumberItem in message.MobileIdentificationNumber)
					{
						HelpText = string.Format("{0}",MobileIdentificationNumberItem);
						formatData.BeginArrayItem(HelpText);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}

				HelpText = string.Empty;
				HelpText = string.Format("{0}", ViaCPStateTable.Lookup(message.CPState));
				formatData.AddField("CPState", HelpText);

				HelpText = string.Empty;
				HelpText = string.Format("{0}", ViaCDMAGoodMsgTable.Lookup(message.CDMAMsgStatus));
				formatData.AddField("CDMAMsgStatus", HelpText);
				formatData.AddField("AMPSGoodFrameCt", message.AMPSGoodFrameCt);
				formatData.AddField("AMPSBadFrameCt", message.AMPSBadFrameCt);

				HelpText = string.Empty;
				HelpText = string.Format("{0}", ViaCPEnterReasonTable.Lookup(message.CPEnterReason));
				formatData.AddField("CPEnterReason", HelpText);
				formatData.AddField("Channel", message.Channel);
				formatData.AddField("PilotPN", message.PilotPN);

				formatData.AddField("CurrentSID", message.CurrentSID);
				formatData.AddField("CurrentNID", message.CurrentNID);
				formatData.AddField("AMPSCurLocAreaId", message.AMPSCurLocAreaId);
				formatData.AddField("AMPSRSSI", message.AMPSRSSI);
				formatData.AddField("AMPSPowerLevel", message.AMPSPowerLevel);

				HelpText = string.Empty;
				HelpText = string.Format("{0}", message.SlottedModeFlag);
				formatData.AddField("SlottedModeFlag", HelpText);
			}
		}

		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, 
			TextDecoderContext context)
		{
			bool isFormated = false;

			Messages.VIA.ViaCpPsStatusSpyRsp theMessage = message as Messages.VIA.ViaCpPsStatusSpyRsp;

			if (theMessage != null)
			{
				FormatMessage(theMessage, formatData, context);

				isFormated = true;
			}

			return isFormated;
		}
	}
}
