using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

namespace NORRIRA.Decoder.Text.L3
{
	[MessageAttribute(MessageIdentity.UlDcch_RadioBearerSetupFailure)]
	[DisplayName("Radio Bearer Setup Failure (UL-DCCH)")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Obfuscation(Feature = "renaming", Exclude = true)]
	public static class RadioBearerSetupFailure
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.RadioBearerSetupFailure message, FormatData formatData, TextDecoderContext context)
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
				formatData.BeginIE("failureCause", IeFailureCauseWithProtErr.GetValueText(message.failureCause));
				IeFailureCauseWithProtErr.FormatIE(message.failureCause, formatData, context);
				formatData.EndIE();
				if(message.OptionalpotentiallySuccesfulBearerList != null)
				{
					formatData.BeginIE("potentiallySuccesfulBearerList", IeRB_IdentityList.GetValueText(message.OptionalpotentiallySuccesfulBearerList));
					IeRB_IdentityList.FormatIE(message.OptionalpotentiallySuccesfulBearerList, formatData, context);
					formatData.EndIE();
				}
				if(message.OptionallaterNonCriticalExtensions != null)
				{
					if(message.OptionallaterNonCriticalExtensions.OptionalradioBearerSetupFailure_r3_add_ext != null)
					{
						formatData.BeginIE("radioBearerSetupFailure-r3-add-ext", IeAsn1PerDynamicBitString.GetValueText(message.OptionallaterNonCriticalExtensions.OptionalradioBearerSetupFailure_r3_add_ext));
						IeAsn1PerDynamicBitString.FormatIE(message.OptionallaterNonCriticalExtensions.OptionalradioBearerSetupFailure_r3_add_ext, formatData, context);
						formatData.EndIE();
					}
					if(message.OptionallaterNonCriticalExtensions.OptionalnonCriticalExtensions != null)
					{
					}
				}
			}
		}

		[Obfuscation(Feature = "renaming", Exclude = true)]
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			var returnValue = false;
			var decodedMessage = message as NORRIRA.Decoder.Messages.L3.RadioBearerSetupFailure;
			if(decodedMessage != null)
			{
				FormatMessage(decodedMessage, formatData, context);
				returnValue = true;
			}
			return returnValue;
		}
	}
}
