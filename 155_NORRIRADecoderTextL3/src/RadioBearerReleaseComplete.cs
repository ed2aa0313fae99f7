using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Text.SharedUtility;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

namespace NORRIRA.Decoder.Text.L3
{
	[MessageAttribute(MessageIdentity.UlDcch_RadioBearerReleaseComplete)]
	[DisplayName("Radio Bearer Release Complete (UL-DCCH)")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Obfuscation(Feature = "renaming", Exclude = true)]
	public static class RadioBearerReleaseComplete
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.RadioBearerReleaseComplete message, FormatData formatData, TextDecoderContext context)
		{
			if(message.TryDecodeMessage())
			{
				MethodInfo mi = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcDcchUplinkMessage", Assembly.GetExecutingAssembly());
				if(mi != null)
				{
					mi.Invoke(null, new object[]{message, formatData, context});
				}
				formatData.BeginIE("rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(message.rrc_TransactionIdentifier));
				IeRRC_TransactionIdentifier.FormatIE(message.rrc_TransactionIdentifier, formatData, context);
				formatData.EndIE();
				if(message.Optionalul_IntegProtActivationInfo != null)
				{
					formatData.BeginIE("ul-IntegProtActivationInfo", IeIntegrityProtActivationInfo.GetValueText(message.Optionalul_IntegProtActivationInfo));
					IeIntegrityProtActivationInfo.FormatIE(message.Optionalul_IntegProtActivationInfo, formatData, context);
					formatData.EndIE();
				}
				if(message.Optionalul_TimingAdvance != null)
				{
					formatData.BeginIE("ul-TimingAdvance", IeUL_TimingAdvance.GetValueText(message.Optionalul_TimingAdvance));
					IeUL_TimingAdvance.FormatIE(message.Optionalul_TimingAdvance, formatData, context);
					formatData.EndIE();
				}
				if(message.Optionalcount_C_ActivationTime != null)
				{
					formatData.BeginIE("count-C-ActivationTime", IeActivationTime.GetValueText(message.Optionalcount_C_ActivationTime));
					IeActivationTime.FormatIE(message.Optionalcount_C_ActivationTime, formatData, context);
					formatData.EndIE();
				}
				if(message.Optionaldummy != null)
				{
					formatData.BeginIE("dummy", IeRB_ActivationTimeInfoList.GetValueText(message.Optionaldummy));
					IeRB_ActivationTimeInfoList.FormatIE(message.Optionaldummy, formatData, context);
					formatData.EndIE();
				}
				if(message.Optionalul_CounterSynchronisationInfo != null)
				{
					formatData.BeginIE("ul-CounterSynchronisationInfo", IeUL_CounterSynchronisationInfo.GetValueText(message.Optionalul_CounterSynchronisationInfo));
					IeUL_CounterSynchronisationInfo.FormatIE(message.Optionalul_CounterSynchronisationInfo, formatData, context);
					formatData.EndIE();
				}
				if(message.OptionallaterNonCriticalExtensions != null)
				{
					if(message.OptionallaterNonCriticalExtensions.OptionalradioBearerReleaseComplete_r3_add_ext != null)
					{
						formatData.BeginIE("radioBearerReleaseComplete-r3-add-ext", IeAsn1PerDynamicBitString.GetValueText(message.OptionallaterNonCriticalExtensions.OptionalradioBearerReleaseComplete_r3_add_ext));
						IeAsn1PerDynamicBitString.FormatIE(message.OptionallaterNonCriticalExtensions.OptionalradioBearerReleaseComplete_r3_add_ext, formatData, context);
						formatData.EndIE();
					}
					if(message.OptionallaterNonCriticalExtensions.Optionalv770NonCriticalExtensions != null)
					{
						formatData.BeginIE("radioBearerReleaseComplete-v770ext", IeRadioBearerReleaseComplete_v770ext_IEs.GetValueText(message.OptionallaterNonCriticalExtensions.Optionalv770NonCriticalExtensions.radioBearerReleaseComplete_v770ext));
						IeRadioBearerReleaseComplete_v770ext_IEs.FormatIE(message.OptionallaterNonCriticalExtensions.Optionalv770NonCriticalExtensions.radioBearerReleaseComplete_v770ext, formatData, context);
						formatData.EndIE();
						if(message.OptionallaterNonCriticalExtensions.Optionalv770NonCriticalExtensions.OptionalnonCriticalExtensions != null)
						{
						}
					}
				}
			}
		}

		[Obfuscation(Feature = "renaming", Exclude = true)]
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			var returnValue = false;
			var decodedMessage = message as NORRIRA.Decoder.Messages.L3.RadioBearerReleaseComplete;
			if(decodedMessage != null)
			{
				FormatMessage(decodedMessage, formatData, context);
				returnValue = true;
			}
			return returnValue;
		}
	}
}
