using System.ComponentModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.Reflection;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

namespace NORRIRA.Decoder.Text.L3
{
	[DisplayName("Notification FACCH")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.NotificationFacch)]
	[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	public static class NotificationFacch
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.NotificationFacch message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				System.Reflection.MethodInfo preFormatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrShortPduDownlinkMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (preFormatMethod != null)
				{
					preFormatMethod.Invoke(null, new object[] { message, formatData, context });
				}
				if (message.OptionalGCI != null)
				{
					formatData.BeginIE(IeNotification_GroupCallInformation.GetName(message.OptionalGCI), IeNotification_GroupCallInformation.GetValueText(message.OptionalGCI));
					IeNotification_GroupCallInformation.FormatIE(message.OptionalGCI, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalPAGINGINFO != null)
				{
					formatData.BeginIE(IeMobileIdentity.GetName(message.OptionalPAGINGINFO.msIdentity), IeMobileIdentity.GetValueText(message.OptionalPAGINGINFO.msIdentity));
					IeMobileIdentity.FormatIE(message.OptionalPAGINGINFO.msIdentity, formatData, context);
					formatData.EndIE();
					formatData.AddField("channelFirst", message.OptionalPAGINGINFO.channelFirst);
					if (message.OptionalPAGINGINFO.OptionalEMLPPPRIO != null)
					{
						formatData.AddField("eMLPP_Priority", message.OptionalPAGINGINFO.OptionalEMLPPPRIO.eMLPP_Priority);
					}
				}
				if (message.OptionalTestRel6 != null && message.OptionalTestRel6.OptionalH != null)
				{
					if (message.OptionalTestRel6.OptionalH.OptionalCELL_B22 != null)
					{
						formatData.AddField("CELL_GLOBAL_COUNT", message.OptionalTestRel6.OptionalH.OptionalCELL_B22.cellGlobalCount);
						formatData.AddField("B22_COUNT", message.OptionalTestRel6.OptionalH.OptionalCELL_B22.b22Count);
					}
					if (message.OptionalTestRel6.OptionalH.OptionalvstkRand != null)
					{
						formatData.BeginIE(IeVstkRand.GetName(message.OptionalTestRel6.OptionalH.OptionalvstkRand), IeVstkRand.GetValueText(message.OptionalTestRel6.OptionalH.OptionalvstkRand));
						IeVstkRand.FormatIE(message.OptionalTestRel6.OptionalH.OptionalvstkRand, formatData, context);
						formatData.EndIE();
					}
				}
				if (message.OptionalTestRel7 != null && message.OptionalTestRel7.OptionalH != null)
				{
					if (message.OptionalTestRel7.OptionalH.OptionalPriorityUplinkAccessGroupAccessChannel != null)
					{
						formatData.AddField("PriorityUplinkAccessGroupAccessChannel", message.OptionalTestRel7.OptionalH.OptionalPriorityUplinkAccessGroupAccessChannel);
					}
					if (message.OptionalTestRel7.OptionalH.OptionalPriorityUplinkAccessRach != null)
					{
						formatData.AddField("PriorityUplinkAccessRach", message.OptionalTestRel7.OptionalH.OptionalPriorityUplinkAccessRach);
					}
					formatData.AddField("PriorityUplinkAccess", message.OptionalTestRel7.OptionalH.PriorityUplinkAccess);
					formatData.AddField("EmergencyInd", message.OptionalTestRel7.OptionalH.EmergencyInd);
					if (message.OptionalTestRel7.OptionalH.OptionalAmrConfiguration != null)
					{
						formatData.AddField("AmrConfiguration", message.OptionalTestRel7.OptionalH.OptionalAmrConfiguration);
					}
					if (message.OptionalTestRel7.OptionalH.OptionalPagingCause != null)
					{
						formatData.AddField("PagingCause", message.OptionalTestRel7.OptionalH.OptionalPagingCause);
					}
					if (message.OptionalTestRel7.OptionalH.OptionalSmsDataConfidentialityInd != null)
					{
						formatData.AddField("SmsDataConfidentialityInd", message.OptionalTestRel7.OptionalH.OptionalSmsDataConfidentialityInd);
						formatData.AddField("SmsGuaranteedPrivacyInd", message.OptionalTestRel7.OptionalH.OptionalSmsGuaranteedPrivacyInd);
					}
				}
			}
		}
		[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
		public static bool FormatMessage(
				NORRIRA.DataModel.Message message,
				NORRIRA.Decoder.Framework.Text.FormatData formatData,
				NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool handled = false;
			NORRIRA.Decoder.Messages.L3.NotificationFacch typedMessage = message as NORRIRA.Decoder.Messages.L3.NotificationFacch;
			if (typedMessage != null)
			{
				NORRIRA.Decoder.Text.L3.NotificationFacch.FormatMessage(typedMessage, formatData, context);
				handled = true;
			}
			return handled;
		}
	}
}
