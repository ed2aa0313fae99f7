using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.VIA;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.VIA.Tables;
using System.Reflection;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NORRIRA.Decoder.Text.VIA
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.ViaCpValNetworkInfoDataSpyRsp)]
	[DisplayName("CP VAL Network Info Data Spy Response")]
	public static class ViaCpValNetworkInfoDataSpyRsp
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.VIA.ViaCpValNetworkInfoDataSpyRsp message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("ViaCpProtocolRevInUseRsp", Assembly.GetExecutingAssembly());
				if (formatMethod != null)
				{
					formatMethod.Invoke(null, new object[]{message,formatData,context});
				}

				string HelpText = string.Empty;
				formatData.AddField("SysTime", message.SysTime);
				formatData.AddField("Rssi", string.Format("{0:F1}", message.Rssi));

				HelpText = string.Empty;
				HelpText = string.Format("{0}", ViaValWmcSvcTypesTable.Lookup(message.CurrentSvc));
				formatData.AddField("CurrentSvc", HelpText);

				HelpText = string.Empty;
				HelpText = string.Format("{0}", ViaValWmcNetworkTypesTable.Lookup(message.NetworkType));
				formatData.AddField("NetworkType", HelpText);
				formatData.BeginIE(IeViaValWmcDataTimeRec.GetName(message.NetworkTime), IeViaValWmcDataTimeRec.GetValueText(message.NetworkTime));
				IeViaValWmcDataTimeRec.FormatIE(message.NetworkTime, formatData, context);
				formatData.EndIE();
				formatData.AddField("RssiDbm", string.Format("{0:F1}", message.RssiDbm));

				formatData.AddField("RssiEvdoDbm", string.Format("{0:F1}", message.RssiEvdoDbm));
				formatData.AddField("PrlRoamInd", message.PrlRoamInd);
				formatData.BeginIE(IeAsciiString_8bit.GetName(message.RoamNtwk), IeAsciiString_8bit.GetValueText(message.RoamNtwk));
				IeAsciiString_8bit.FormatIE(message.RoamNtwk, formatData, context);
				formatData.EndIE();
			}
		}

		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, 
			TextDecoderContext context)
		{
			bool isFormated = false;

			Messages.VIA.ViaCpValNetworkInfoDataSpyRsp theMessage = message as Messages.VIA.ViaCpValNetworkInfoDataSpyRsp;

			if (theMessage != null)
			{
				FormatMessage(theMessage, formatData, context);

				isFormated = true;
			}

			return isFormated;
		}
	}
}
