namespace NORRIRA.Decoder.Text.L3
{
	using System;
	using System.ComponentModel;
	using System.Reflection;
	using System.CodeDom.Compiler;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

	[MessageAttribute(MessageIdentity.HandoverFromUtranFailureUlDcch)]
	[DisplayName("Handover From UTRAN Failure (UL-DCCH)")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Obfuscation(Feature="renaming", Exclude=true)]
	public static class HandoverFromUtranFailure
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.HandoverFromUtranFailure message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo messageFormatter = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcDcchUplinkMessage", Assembly.GetExecutingAssembly());
				if (null != messageFormatter)
				{
					messageFormatter.Invoke(null, new object[] { message, formatData, context });
				}

				{
					formatData.BeginIE("rrc-TransactionIdentifier", NORRIRA.Decoder.Text.L3.IeRRC_TransactionIdentifier.GetValueText(message.rrc_TransactionIdentifier));
					NORRIRA.Decoder.Text.L3.IeRRC_TransactionIdentifier.FormatIE(message.rrc_TransactionIdentifier, formatData, context);
					formatData.EndIE();
				}
				if (null != message.OptionalinterRAT_HO_FailureCause)
				{
					formatData.BeginIE("interRAT-HO-FailureCause", NORRIRA.Decoder.Text.L3.IeInterRAT_HO_FailureCause.GetValueText(message.OptionalinterRAT_HO_FailureCause));
					NORRIRA.Decoder.Text.L3.IeInterRAT_HO_FailureCause.FormatIE(message.OptionalinterRAT_HO_FailureCause, formatData, context);
					formatData.EndIE();
				}
				if (null != message.OptionalinterRATMessage)
				{
					{
						String fieldContent = String.Empty;
						if (0 == message.OptionalinterRATMessage._choice_2)
						{
							fieldContent = "gsm";
						}
						else
						{
							if (1 == message.OptionalinterRATMessage._choice_2)
							{
								fieldContent = "cdma2000";
							}
							else
							{
								fieldContent = "ERROR Unknown choice";
							}
						}
						formatData.AddField("interRATMessage", fieldContent);
					}

					if (null != message.OptionalinterRATMessage.Optionalgsmgsm_MessageList)
					{
						formatData.BeginIE("gsm-MessageList", NORRIRA.Decoder.Text.L3.IeGSM_MessageList.GetValueText(message.OptionalinterRATMessage.Optionalgsmgsm_MessageList));
						NORRIRA.Decoder.Text.L3.IeGSM_MessageList.FormatIE(message.OptionalinterRATMessage.Optionalgsmgsm_MessageList, formatData, context);
						formatData.EndIE();
					}
					if (null != message.OptionalinterRATMessage.Optionalcdma2000cdma2000_MessageList)
					{
						formatData.BeginIE("cdma2000-MessageList", NORRIRA.Decoder.Text.L3.IeCDMA2000_MessageList.GetValueText(message.OptionalinterRATMessage.Optionalcdma2000cdma2000_MessageList));
						NORRIRA.Decoder.Text.L3.IeCDMA2000_MessageList.FormatIE(message.OptionalinterRATMessage.Optionalcdma2000cdma2000_MessageList, formatData, context);
						formatData.EndIE();
					}
				}
				if (null != message.OptionallaterNonCriticalExtensions)
				{
					if (null != message.OptionallaterNonCriticalExtensions.OptionalhandoverFromUTRANFailure_r3_add_ext)
					{
						formatData.BeginIE("handoverFromUTRANFailure-r3-add-ext", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.OptionallaterNonCriticalExtensions.OptionalhandoverFromUTRANFailure_r3_add_ext));
						NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.OptionallaterNonCriticalExtensions.OptionalhandoverFromUTRANFailure_r3_add_ext, formatData, context);
						formatData.EndIE();
					}
					if (null != message.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions)
					{
						formatData.BeginIE("handoverFromUTRANFailure-v590ext", NORRIRA.Decoder.Text.L3.IeHandoverFromUtranFailure_v590ext_IEs.GetValueText(message.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.handoverFromUTRANFailure_v590ext));
						NORRIRA.Decoder.Text.L3.IeHandoverFromUtranFailure_v590ext_IEs.FormatIE(message.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.handoverFromUTRANFailure_v590ext, formatData, context);
						formatData.EndIE();
						if (null != message.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv860NonCriticalExtensions)
						{
							formatData.BeginIE("handoverFromUTRANFailure-v860ext", NORRIRA.Decoder.Text.L3.IeHandoverFromUtranFailure_v860ext_IEs.GetValueText(message.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv860NonCriticalExtensions.handoverFromUTRANFailure_v860ext));
							NORRIRA.Decoder.Text.L3.IeHandoverFromUtranFailure_v860ext_IEs.FormatIE(message.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv860NonCriticalExtensions.handoverFromUTRANFailure_v860ext, formatData, context);
							formatData.EndIE();
						}
					}
				}
			}
		}

		[Obfuscation(Feature="renaming", Exclude=true)]
		public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			Boolean messageFormatted = false;
			NORRIRA.Decoder.Messages.L3.HandoverFromUtranFailure actualMessage = message as NORRIRA.Decoder.Messages.L3.HandoverFromUtranFailure;
			if (null != actualMessage)
			{
				FormatMessage(actualMessage, formatData, context);
				messageFormatted = true;
			}
			return messageFormatted;
		}
	}
}
namespace NORRIRA.Decoder.Text.L3
{
	using System;
	using System.ComponentModel;
	using System.Reflection;
	using System.CodeDom.Compiler;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

	[MessageAttribute(MessageIdentity.UplinkDirectTransferUlDcch)]
	[DisplayName("Uplink Direct Transfer (UL-DCCH)")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Obfuscation(Feature="renaming", Exclude=true)]
	public static class UplinkDirectTransfer
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.UplinkDirectTransfer message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo messageFormatter = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcDcchUplinkMessage", Assembly.GetExecutingAssembly());
				if (null != messageFormatter)
				{
					messageFormatter.Invoke(null, new object[] { message, formatData, context });
				}

				{
					String fieldContent = String.Empty;
					fieldContent = String.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.CN_DomainIdentityTable.Lookup(message.cn_DomainIdentity));
					formatData.AddField("cn-DomainIdentity", fieldContent);
				}
					formatData.BeginIE("nas-Message", NORRIRA.Decoder.Text.SharedUtility.IeNAS_Message.GetValueText(message.nas_Message));
					NORRIRA.Decoder.Text.SharedUtility.IeNAS_Message.FormatIE(message.nas_Message, formatData, context);
					formatData.EndIE();
				if (null != message.OptionalmeasuredResultsOnRACH)
				{
					formatData.BeginIE("measuredResultsOnRACH", NORRIRA.Decoder.Text.L3.IeMeasuredResultsOnRACH.GetValueText(message.OptionalmeasuredResultsOnRACH));
					NORRIRA.Decoder.Text.L3.IeMeasuredResultsOnRACH.FormatIE(message.OptionalmeasuredResultsOnRACH, formatData, context);
					formatData.EndIE();
				}
				if (null != message.OptionallaterNonCriticalExtensions)
				{
					if (null != message.OptionallaterNonCriticalExtensions.OptionaluplinkDirectTransfer_r3_add_ext)
					{
						formatData.BeginIE("uplinkDirectTransfer-r3-add-ext", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.OptionallaterNonCriticalExtensions.OptionaluplinkDirectTransfer_r3_add_ext));
						NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.OptionallaterNonCriticalExtensions.OptionaluplinkDirectTransfer_r3_add_ext, formatData, context);
						formatData.EndIE();
					}
					if (null != message.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions)
					{
						formatData.BeginIE("uplinkDirectTransfer-v690ext", NORRIRA.Decoder.Text.L3.IeUplinkDirectTransfer_v690ext_IEs.GetValueText(message.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.uplinkDirectTransfer_v690ext));
						NORRIRA.Decoder.Text.L3.IeUplinkDirectTransfer_v690ext_IEs.FormatIE(message.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.uplinkDirectTransfer_v690ext, formatData, context);
						formatData.EndIE();
						if (null != message.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv7g0NonCriticalExtensions)
						{
							formatData.BeginIE("uplinkDirectTransfer-v7g0ext", NORRIRA.Decoder.Text.L3.IeUplinkDirectTransfer_v7g0ext_IEs.GetValueText(message.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.uplinkDirectTransfer_v7g0ext));
							NORRIRA.Decoder.Text.L3.IeUplinkDirectTransfer_v7g0ext_IEs.FormatIE(message.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.uplinkDirectTransfer_v7g0ext, formatData, context);
							formatData.EndIE();
							if (null != message.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.Optionalvb50NonCriticalExtensions)
							{
								formatData.BeginIE("uplinkDirectTransfer-vb50ext", NORRIRA.Decoder.Text.L3.IeUplinkDirectTransfer_vb50ext_IEs.GetValueText(message.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.Optionalvb50NonCriticalExtensions.uplinkDirectTransfer_vb50ext));
								NORRIRA.Decoder.Text.L3.IeUplinkDirectTransfer_vb50ext_IEs.FormatIE(message.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.Optionalvb50NonCriticalExtensions.uplinkDirectTransfer_vb50ext, formatData, context);
								formatData.EndIE();
							}
						}
					}
				}
			}
		}

		[Obfuscation(Feature="renaming", Exclude=true)]
		public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			Boolean messageFormatted = false;
			NORRIRA.Decoder.Messages.L3.UplinkDirectTransfer actualMessage = message as NORRIRA.Decoder.Messages.L3.UplinkDirectTransfer;
			if (null != actualMessage)
			{
				FormatMessage(actualMessage, formatData, context);
				messageFormatted = true;
			}
			return messageFormatted;
		}
	}
}
namespace NORRIRA.Decoder.Text.L3
{
	using System;
	using System.ComponentModel;
	using System.Reflection;
	using System.CodeDom.Compiler;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

	[MessageAttribute(MessageIdentity.RrcConnectionRejectDlCcch)]
	[DisplayName("RRC Connection Reject (DL-CCCH)")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Obfuscation(Feature="renaming", Exclude=true)]
	public static class RrcConnectionReject
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.RrcConnectionReject message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo messageFormatter = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcCcchDownlinkMessage", Assembly.GetExecutingAssembly());
				if (null != messageFormatter)
				{
					messageFormatter.Invoke(null, new object[] { message, formatData, context });
				}

				{
					String fieldContent = String.Empty;
					if (0 == message._choice_2)
					{
						fieldContent = "r3";
					}
					else
					{
						if (1 == message._choice_2)
						{
							fieldContent = "later-than-r3";
						}
						else
						{
							fieldContent = "ERROR Unknown choice";
						}
					}
					formatData.AddField("RRCConnectionReject", fieldContent);
				}

				if (null != message.Optionalr3)
				{
					formatData.BeginIE("rrcConnectionReject-r3", NORRIRA.Decoder.Text.L3.IeRRCConnectionReject_r3_IEs.GetValueText(message.Optionalr3.rrcConnectionReject_r3));
					NORRIRA.Decoder.Text.L3.IeRRCConnectionReject_r3_IEs.FormatIE(message.Optionalr3.rrcConnectionReject_r3, formatData, context);
					formatData.EndIE();
					if (null != message.Optionalr3.OptionallaterNonCriticalExtensions)
					{
						if (null != message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalrrcConnectionReject_r3_add_ext)
						{
							formatData.BeginIE("rrcConnectionReject-r3-add-ext", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalrrcConnectionReject_r3_add_ext));
							NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalrrcConnectionReject_r3_add_ext, formatData, context);
							formatData.EndIE();
						}
						if (null != message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions)
						{
							formatData.BeginIE("rrcConnectionReject-v690ext", NORRIRA.Decoder.Text.L3.IeRRCConnectionReject_v690ext_IEs.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.rrcConnectionReject_v690ext));
							NORRIRA.Decoder.Text.L3.IeRRCConnectionReject_v690ext_IEs.FormatIE(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.rrcConnectionReject_v690ext, formatData, context);
							formatData.EndIE();
							if (null != message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6f0NonCriticalExtensions)
							{
								formatData.BeginIE("rrcConnectionReject-v6f0ext", NORRIRA.Decoder.Text.L3.IeRRCConnectionReject_v6f0ext_IEs.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6f0NonCriticalExtensions.rrcConnectionReject_v6f0ext));
								NORRIRA.Decoder.Text.L3.IeRRCConnectionReject_v6f0ext_IEs.FormatIE(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6f0NonCriticalExtensions.rrcConnectionReject_v6f0ext, formatData, context);
								formatData.EndIE();
								if (null != message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6f0NonCriticalExtensions.Optionalv860NonCriticalExtensions)
								{
									formatData.BeginIE("rrcConnectionReject-v860ext", NORRIRA.Decoder.Text.L3.IeRRCConnectionReject_v860ext_IEs.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6f0NonCriticalExtensions.Optionalv860NonCriticalExtensions.rrcConnectionReject_v860ext));
									NORRIRA.Decoder.Text.L3.IeRRCConnectionReject_v860ext_IEs.FormatIE(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6f0NonCriticalExtensions.Optionalv860NonCriticalExtensions.rrcConnectionReject_v860ext, formatData, context);
									formatData.EndIE();
									if (null != message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6f0NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalva40NonCriticalExtensions)
									{
										formatData.BeginIE("rrcConnectionReject-va40ext", NORRIRA.Decoder.Text.L3.IeRRCConnectionReject_va40ext_IEs.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6f0NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalva40NonCriticalExtensions.rrcConnectionReject_va40ext));
										NORRIRA.Decoder.Text.L3.IeRRCConnectionReject_va40ext_IEs.FormatIE(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6f0NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalva40NonCriticalExtensions.rrcConnectionReject_va40ext, formatData, context);
										formatData.EndIE();
										if (null != message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6f0NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalva40NonCriticalExtensions.Optionalvb50NonCriticalExtensions)
										{
											formatData.BeginIE("rrcConnectionReject-vb50ext", NORRIRA.Decoder.Text.L3.IeRRCConnectionReject_vb50ext_IEs.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6f0NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalva40NonCriticalExtensions.Optionalvb50NonCriticalExtensions.rrcConnectionReject_vb50ext));
											NORRIRA.Decoder.Text.L3.IeRRCConnectionReject_vb50ext_IEs.FormatIE(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6f0NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalva40NonCriticalExtensions.Optionalvb50NonCriticalExtensions.rrcConnectionReject_vb50ext, formatData, context);
											formatData.EndIE();
										}
									}
								}
							}
						}
					}
				}
				if (null != message.Optionallater_than_r3)
				{
					formatData.BeginIE("initialUE-Identity", NORRIRA.Decoder.Text.L3.IeInitialUE_Identity.GetValueText(message.Optionallater_than_r3.initialUE_Identity));
					NORRIRA.Decoder.Text.L3.IeInitialUE_Identity.FormatIE(message.Optionallater_than_r3.initialUE_Identity, formatData, context);
					formatData.EndIE();
					formatData.BeginIE("rrc-TransactionIdentifier", NORRIRA.Decoder.Text.L3.IeRRC_TransactionIdentifier.GetValueText(message.Optionallater_than_r3.rrc_TransactionIdentifier));
					NORRIRA.Decoder.Text.L3.IeRRC_TransactionIdentifier.FormatIE(message.Optionallater_than_r3.rrc_TransactionIdentifier, formatData, context);
					formatData.EndIE();
				}
			}
		}

		[Obfuscation(Feature="renaming", Exclude=true)]
		public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			Boolean messageFormatted = false;
			NORRIRA.Decoder.Messages.L3.RrcConnectionReject actualMessage = message as NORRIRA.Decoder.Messages.L3.RrcConnectionReject;
			if (null != actualMessage)
			{
				FormatMessage(actualMessage, formatData, context);
				messageFormatted = true;
			}
			return messageFormatted;
		}
	}
}
namespace NORRIRA.Decoder.Text.L3
{
	using System;
	using System.ComponentModel;
	using System.Reflection;
	using System.CodeDom.Compiler;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

	[MessageAttribute(MessageIdentity.CellChangeOrderFromUtranDlDcch)]
	[DisplayName("Cell Change Order From UTRAN (DL-DCCH)")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Obfuscation(Feature="renaming", Exclude=true)]
	public static class CellChangeOrderFromUtran
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.CellChangeOrderFromUtran message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo messageFormatter = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcDcchDownlinkMessage", Assembly.GetExecutingAssembly());
				if (null != messageFormatter)
				{
					messageFormatter.Invoke(null, new object[] { message, formatData, context });
				}

				{
					String fieldContent = String.Empty;
					if (0 == message._choice_2)
					{
						fieldContent = "r3";
					}
					else
					{
						if (1 == message._choice_2)
						{
							fieldContent = "later-than-r3";
						}
						else
						{
							fieldContent = "ERROR Unknown choice";
						}
					}
					formatData.AddField("CellChangeOrderFromUTRAN", fieldContent);
				}

				if (null != message.Optionalr3)
				{
					formatData.BeginIE("cellChangeOrderFromUTRAN-IEs", NORRIRA.Decoder.Text.L3.IeCellChangeOrderFromUTRAN_r3_IEs.GetValueText(message.Optionalr3.cellChangeOrderFromUTRAN_IEs));
					NORRIRA.Decoder.Text.L3.IeCellChangeOrderFromUTRAN_r3_IEs.FormatIE(message.Optionalr3.cellChangeOrderFromUTRAN_IEs, formatData, context);
					formatData.EndIE();
					if (null != message.Optionalr3.OptionallaterNonCriticalExtensions)
					{
						if (null != message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalcellChangeOrderFromUTRAN_r3_add_ext)
						{
							formatData.BeginIE("cellChangeOrderFromUTRAN-r3-add-ext", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalcellChangeOrderFromUTRAN_r3_add_ext));
							NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalcellChangeOrderFromUTRAN_r3_add_ext, formatData, context);
							formatData.EndIE();
						}
						if (null != message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions)
						{
							formatData.BeginIE("cellChangeOrderFromUTRAN-v590ext", NORRIRA.Decoder.Text.L3.IeCellChangeOrderFromUTRAN_v590ext_IEs.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.cellChangeOrderFromUTRAN_v590ext));
							NORRIRA.Decoder.Text.L3.IeCellChangeOrderFromUTRAN_v590ext_IEs.FormatIE(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.cellChangeOrderFromUTRAN_v590ext, formatData, context);
							formatData.EndIE();
						}
					}
				}
				if (null != message.Optionallater_than_r3rrc_TransactionIdentifier)
				{
					formatData.BeginIE("rrc-TransactionIdentifier", NORRIRA.Decoder.Text.L3.IeRRC_TransactionIdentifier.GetValueText(message.Optionallater_than_r3rrc_TransactionIdentifier));
					NORRIRA.Decoder.Text.L3.IeRRC_TransactionIdentifier.FormatIE(message.Optionallater_than_r3rrc_TransactionIdentifier, formatData, context);
					formatData.EndIE();
				}
			}
		}

		[Obfuscation(Feature="renaming", Exclude=true)]
		public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			Boolean messageFormatted = false;
			NORRIRA.Decoder.Messages.L3.CellChangeOrderFromUtran actualMessage = message as NORRIRA.Decoder.Messages.L3.CellChangeOrderFromUtran;
			if (null != actualMessage)
			{
				FormatMessage(actualMessage, formatData, context);
				messageFormatted = true;
			}
			return messageFormatted;
		}
	}
}
