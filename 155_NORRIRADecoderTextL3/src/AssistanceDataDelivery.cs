using System.CodeDom.Compiler;
using System.Reflection;
using System.Text;
using System.ComponentModel;  // DisplayName
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

namespace NORRIRA.Decoder.Text.L3 {
	[DisplayName("Assistance Data Delivery (DL-DCCH)")]
	[Message(MessageIdentity.AssistanceDataDelivery_DL_DCCH)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Obfuscation(Exclude=true, Feature="renaming")]
	public static class AssistanceDataDelivery {
		static void FormatMessage(NORRIRA.Decoder.Messages.L3.AssistanceDataDelivery message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
			if (message.TryDecodeMessage()) {
				MethodInfo formatHeader = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcDcchDownlinkMessage", Assembly.GetExecutingAssembly());
				if (formatHeader != null)
					formatHeader.Invoke(null, new object[] { message, formatData, context });

				string typeOfChoice = string.Empty;
				if (message._choice_2 == 0)
					typeOfChoice = "r3";
				else if (message._choice_2 == 1)
					typeOfChoice = "later-than-r3";
				else
					typeOfChoice = "ERROR Unknown choice";
				formatData.AddField("AssistanceDataDelivery", typeOfChoice);

   				if (message.Optionalr3 != null) {
   					formatData.BeginIE("assistanceDataDelivery-r3", IeAssistanceDataDelivery_r3_IEs.GetValueText(message.Optionalr3.assistanceDataDelivery_r3));
   					IeAssistanceDataDelivery_r3_IEs.FormatIE(message.Optionalr3.assistanceDataDelivery_r3, formatData, context);
   					formatData.EndIE();

   					if (message.Optionalr3.Optionalv3a0NonCriticalExtensions != null) {
   						formatData.BeginIE("assistanceDataDelivery-v3a0ext", IeAssistanceDataDelivery_v3a0ext.GetValueText(message.Optionalr3.Optionalv3a0NonCriticalExtensions.assistanceDataDelivery_v3a0ext));
   						IeAssistanceDataDelivery_v3a0ext.FormatIE(message.Optionalr3.Optionalv3a0NonCriticalExtensions.assistanceDataDelivery_v3a0ext, formatData, context);
   						formatData.EndIE();

   						if (message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions != null) {
							
							if (message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.OptionalassistanceDataDelivery_r3_add_ext != null) {
								formatData.BeginIE("assistanceDataDelivery-r3-add-ext", IeAsn1PerDynamicBitString.GetValueText(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.OptionalassistanceDataDelivery_r3_add_ext));
								IeAsn1PerDynamicBitString.FormatIE(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.OptionalassistanceDataDelivery_r3_add_ext, formatData, context);
								formatData.EndIE();
							}

							if (message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions != null) {
								formatData.BeginIE("assistanceDataDelivery-v4b0ext", IeAssistanceDataDelivery_v4b0ext_IEs.GetValueText(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.assistanceDataDelivery_v4b0ext));
								IeAssistanceDataDelivery_v4b0ext_IEs.FormatIE(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.assistanceDataDelivery_v4b0ext, formatData, context);
								formatData.EndIE();

								if (message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv770NonCriticalExtension != null) {
									formatData.BeginIE("assistanceDataDelivery-v770ext", IeAssistanceDataDelivery_v770ext_IEs.GetValueText(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv770NonCriticalExtension.assistanceDataDelivery_v770ext));
									IeAssistanceDataDelivery_v770ext_IEs.FormatIE(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv770NonCriticalExtension.assistanceDataDelivery_v770ext, formatData, context);
									formatData.EndIE();

									if (message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv770NonCriticalExtension.Optionalv860NonCriticalExtension != null) {
										formatData.BeginIE("assistanceDataDelivery-v860ext", IeAssistanceDataDelivery_v860ext_IEs.GetValueText(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv770NonCriticalExtension.Optionalv860NonCriticalExtension.assistanceDataDelivery_v860ext));
										IeAssistanceDataDelivery_v860ext_IEs.FormatIE(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv770NonCriticalExtension.Optionalv860NonCriticalExtension.assistanceDataDelivery_v860ext, formatData, context);
										formatData.EndIE();

										if (message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv770NonCriticalExtension.Optionalv860NonCriticalExtension.Optionalv920NonCriticalExtension != null) {
											formatData.BeginIE("assistanceDataDelivery-v920ext", IeAssistanceDataDelivery_v920ext_IEs.GetValueText(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv770NonCriticalExtension.Optionalv860NonCriticalExtension.Optionalv920NonCriticalExtension.assistanceDataDelivery_v920ext));
											IeAssistanceDataDelivery_v920ext_IEs.FormatIE(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv770NonCriticalExtension.Optionalv860NonCriticalExtension.Optionalv920NonCriticalExtension.assistanceDataDelivery_v920ext, formatData, context);
											formatData.EndIE();

											if (message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv770NonCriticalExtension.Optionalv860NonCriticalExtension.Optionalv920NonCriticalExtension.Optionalva40NonCriticalExtension != null) {
												formatData.BeginIE("assistanceDataDelivery-va40ext", IeAssistanceDataDelivery_va40ext_IEs.GetValueText(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv770NonCriticalExtension.Optionalv860NonCriticalExtension.Optionalv920NonCriticalExtension.Optionalva40NonCriticalExtension.assistanceDataDelivery_va40ext));
												IeAssistanceDataDelivery_va40ext_IEs.FormatIE(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv770NonCriticalExtension.Optionalv860NonCriticalExtension.Optionalv920NonCriticalExtension.Optionalva40NonCriticalExtension.assistanceDataDelivery_va40ext, formatData, context);
												formatData.EndIE();
											}
										}
									}
								}
							}
						}
					}
				}

				if (message.Optionallater_than_r3rrc_TransactionIdentifier != null) {
					formatData.BeginIE("rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(message.Optionallater_than_r3rrc_TransactionIdentifier));
					IeRRC_TransactionIdentifier.FormatIE(message.Optionallater_than_r3rrc_TransactionIdentifier, formatData, context);
					formatData.EndIE();
				}


			}
		}

		[Obfuscation(Exclude=true, Feature="renaming")]
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context) {
			bool messageFormatted = false;
			NORRIRA.Decoder.Messages.L3.AssistanceDataDelivery convertedMessage = message as NORRIRA.Decoder.Messages.L3.AssistanceDataDelivery;
			if (convertedMessage != null) {
				FormatMessage(convertedMessage, formatData, context);
				messageFormatted = true;
			}
			return messageFormatted;
		}
	}
}
