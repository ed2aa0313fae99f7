using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using System.Reflection;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

namespace NORRIRA.Decoder.Text.L3
{
	/// <summary>
	/// Contains methods to format Measurement Information messages.
	/// </summary>
#region Format rule attribute
	[Obfuscation(Feature = "renaming", Exclude = true)]
	[DisplayName("Measurement Information")]
	[MessageAttribute(MessageIdentity.GumGsmMeasurementInformation)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
#endregion
	public static class MeasurementInformation
	{
		[Obfuscation(Feature = "renaming", Exclude = true)]
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool formattedSuccessfully = false;
			NORRIRA.Decoder.Messages.L3.MeasurementInformation messageObj = message as NORRIRA.Decoder.Messages.L3.MeasurementInformation;
			if (messageObj != null)
			{
				FormatMessage(messageObj, formatData, context);
				formattedSuccessfully = true;
			}

			return formattedSuccessfully;
		}

		#region FormatMessage
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.MeasurementInformation message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo ParentFormatMessage = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrShortPduDownlinkMessage", Assembly.GetExecutingAssembly());
				if (ParentFormatMessage != null)
				{
					ParentFormatMessage.Invoke(null, new object[] { message, formatData, context } );
				}
				
				formatData.AddField("BCCH allocation sequence number indication", message.BA_IND);
				formatData.AddField("3G sequence number", message._3G_BA_IND);
				formatData.AddField("measurement parameters change mark", message.MP_Change_Mark);
				formatData.AddField("MI_INDEX", message.MI_INDEX);
				formatData.AddField("MI_COUNT", message.MI_COUNT);

				formatData.AddField("Power control indicator", string.Format("({0}) {1}", message.PWRC, PWRCTableTable.Lookup(message.PWRC)));
				formatData.AddField("Report type", string.Format("({0}) {1}", message.REPORT_TYPE, REPORT_TYPETableTable.Lookup(message.REPORT_TYPE)));
				formatData.AddField("Reporting rate", string.Format("({0}) {1}", message.REPORTING_RATE, REPORTING_RATETableTable.Lookup(message.REPORTING_RATE)));
				formatData.AddField("Invalid BSIC reporting", string.Format("({0}) {1}", message.INVALID_BSIC_REPORTING, INVALID_BSIC_REPORTINGTableTable.Lookup(message.INVALID_BSIC_REPORTING)));

				if (message.Optionalrtd != null)
				{
                    formatData.BeginIE(IeRealTimeDifferenceDescriptionStruct_9_1_54.GetName(message.Optionalrtd), IeRealTimeDifferenceDescriptionStruct_9_1_54.GetValueText(message.Optionalrtd));
					IeRealTimeDifferenceDescriptionStruct_9_1_54.FormatIE(message.Optionalrtd, formatData, context);
					formatData.EndIE();
				}

				if (message.OptionalBsicDescription != null)
				{
                    formatData.BeginIE(IeBsicDescriptionStruct_9_1_54.GetName(message.OptionalBsicDescription), IeBsicDescriptionStruct_9_1_54.GetValueText(message.OptionalBsicDescription));
					IeBsicDescriptionStruct_9_1_54.FormatIE(message.OptionalBsicDescription, formatData, context);
					formatData.EndIE();
				}

				if (message.OptionalReportPriority != null)
				{
                    formatData.BeginIE(IeReportPriorityDescriptionStruct_9_1_54.GetName(message.OptionalReportPriority), IeReportPriorityDescriptionStruct_9_1_54.GetValueText(message.OptionalReportPriority));
					IeReportPriorityDescriptionStruct_9_1_54.FormatIE(message.OptionalReportPriority, formatData, context);
					formatData.EndIE();
				}

				if (message.OptionalMeasDescParam != null)
				{
                    formatData.BeginIE(IeMeasurementParametersDescriptionStruct_9_1_54.GetName(message.OptionalMeasDescParam), IeMeasurementParametersDescriptionStruct_9_1_54.GetValueText(message.OptionalMeasDescParam));
					IeMeasurementParametersDescriptionStruct_9_1_54.FormatIE(message.OptionalMeasDescParam, formatData, context);
					formatData.EndIE();
				}

				if (message.OptionalExtension1 != null)
				{
					formatData.BeginIE("Extension", NORRIRA.Decoder.Text.SharedUtility.IeBitString.GetValueText(message.OptionalExtension1.Extension));
					NORRIRA.Decoder.Text.SharedUtility.IeBitString.FormatIE(message.OptionalExtension1.Extension, formatData, context);
					formatData.EndIE();
				}

				if (message.Optional_3G_NeighbourCellDescription != null)
				{
                    formatData.BeginIE(Ie_3GNeighborCellDescriptionStruct_9_1_54.GetName(message.Optional_3G_NeighbourCellDescription), Ie_3GNeighborCellDescriptionStruct_9_1_54.GetValueText(message.Optional_3G_NeighbourCellDescription));
					Ie_3GNeighborCellDescriptionStruct_9_1_54.FormatIE(message.Optional_3G_NeighbourCellDescription, formatData, context);
					formatData.EndIE();
				}

				if (message.Optional_3G_MeasurementParameterDescription != null)
				{
                    formatData.BeginIE(Ie_3GMeasurementParametersDescriptionStruct_9_1_54.GetName(message.Optional_3G_MeasurementParameterDescription), Ie_3GMeasurementParametersDescriptionStruct_9_1_54.GetValueText(message.Optional_3G_MeasurementParameterDescription));
					Ie_3GMeasurementParametersDescriptionStruct_9_1_54.FormatIE(message.Optional_3G_MeasurementParameterDescription, formatData, context);
					formatData.EndIE();
				}

				if (message.OptionalExtension2 != null)
				{
					if (message.OptionalExtension2.OptionalRelease5 != null && message.OptionalExtension2.OptionalRelease5.Optional_3G_AdditionalMeasurementParameterDescription2 != null)
					{
                        formatData.BeginIE(Ie_3GAdditionalMeasurementParametersDescription2Struct_9_1_54.GetName(message.OptionalExtension2.OptionalRelease5.Optional_3G_AdditionalMeasurementParameterDescription2), Ie_3GAdditionalMeasurementParametersDescription2Struct_9_1_54.GetValueText(message.OptionalExtension2.OptionalRelease5.Optional_3G_AdditionalMeasurementParameterDescription2));
						Ie_3GAdditionalMeasurementParametersDescription2Struct_9_1_54.FormatIE(message.OptionalExtension2.OptionalRelease5.Optional_3G_AdditionalMeasurementParameterDescription2, formatData, context);
						formatData.EndIE();
					}

					if (message.OptionalExtension2.OptionalExtension3 != null)
					{
						if (message.OptionalExtension2.OptionalExtension3.OptionalRelease7 != null)
						{
                            if (message.OptionalExtension2.OptionalExtension3.OptionalRelease7.Optional_700_ReportingOffset != null)
							{
								formatData.AddField("700 reporting offset", message.OptionalExtension2.OptionalExtension3.OptionalRelease7.Optional_700_ReportingOffset);
								formatData.AddField("700 reporting threshold", message.OptionalExtension2.OptionalExtension3.OptionalRelease7.Optional_700_ReportingThreshold);
							}

							if (message.OptionalExtension2.OptionalExtension3.OptionalRelease7.Optional_810_ReportingOffset != null)
							{
								formatData.AddField("810 reporting offset", message.OptionalExtension2.OptionalExtension3.OptionalRelease7.Optional_810_ReportingOffset);
								formatData.AddField("810 reporting threshold", message.OptionalExtension2.OptionalExtension3.OptionalRelease7.Optional_810_ReportingThreshold);
							}

							if (message.OptionalExtension2.OptionalExtension3.OptionalRelease7.OptionalExtension4 != null && message.OptionalExtension2.OptionalExtension3.OptionalRelease7.OptionalExtension4.OptionalRelease8 != null)
							{
								if (message.OptionalExtension2.OptionalExtension3.OptionalRelease7.OptionalExtension4.OptionalRelease8.Optional_3GSupplementaryParametersDescription != null)
								{
                                    formatData.BeginIE(Ie_3GSupplementaryParametersDescriptionStruct_9_1_54.GetName(message.OptionalExtension2.OptionalExtension3.OptionalRelease7.OptionalExtension4.OptionalRelease8.Optional_3GSupplementaryParametersDescription), Ie_3GSupplementaryParametersDescriptionStruct_9_1_54.GetValueText(message.OptionalExtension2.OptionalExtension3.OptionalRelease7.OptionalExtension4.OptionalRelease8.Optional_3GSupplementaryParametersDescription));
									Ie_3GSupplementaryParametersDescriptionStruct_9_1_54.FormatIE(message.OptionalExtension2.OptionalExtension3.OptionalRelease7.OptionalExtension4.OptionalRelease8.Optional_3GSupplementaryParametersDescription, formatData, context);
									formatData.EndIE();
								}

								if (message.OptionalExtension2.OptionalExtension3.OptionalRelease7.OptionalExtension4.OptionalRelease8.OptionalEutranParametersDescription != null)
								{
                                    formatData.BeginIE(IeEutranParametersDescriptionStruct_9_1_54.GetName(message.OptionalExtension2.OptionalExtension3.OptionalRelease7.OptionalExtension4.OptionalRelease8.OptionalEutranParametersDescription), IeEutranParametersDescriptionStruct_9_1_54.GetValueText(message.OptionalExtension2.OptionalExtension3.OptionalRelease7.OptionalExtension4.OptionalRelease8.OptionalEutranParametersDescription));
									IeEutranParametersDescriptionStruct_9_1_54.FormatIE(message.OptionalExtension2.OptionalExtension3.OptionalRelease7.OptionalExtension4.OptionalRelease8.OptionalEutranParametersDescription, formatData, context);
									formatData.EndIE();
								}

								if (message.OptionalExtension2.OptionalExtension3.OptionalRelease7.OptionalExtension4.OptionalRelease8.OptionalEutranCsgDescription != null)
								{
                                    formatData.BeginIE(IeEutranCsgDescriptionStruct_9_1_54.GetName(message.OptionalExtension2.OptionalExtension3.OptionalRelease7.OptionalExtension4.OptionalRelease8.OptionalEutranCsgDescription), IeEutranCsgDescriptionStruct_9_1_54.GetValueText(message.OptionalExtension2.OptionalExtension3.OptionalRelease7.OptionalExtension4.OptionalRelease8.OptionalEutranCsgDescription));
									IeEutranCsgDescriptionStruct_9_1_54.FormatIE(message.OptionalExtension2.OptionalExtension3.OptionalRelease7.OptionalExtension4.OptionalRelease8.OptionalEutranCsgDescription, formatData, context);
									formatData.EndIE();
								}

								if (message.OptionalExtension2.OptionalExtension3.OptionalRelease7.OptionalExtension4.OptionalRelease8.OptionalExtension5 != null && message.OptionalExtension2.OptionalExtension3.OptionalRelease7.OptionalExtension4.OptionalRelease8.OptionalExtension5.OptionalRelease9 != null)
								{
									if (message.OptionalExtension2.OptionalExtension3.OptionalRelease7.OptionalExtension4.OptionalRelease8.OptionalExtension5.OptionalRelease9.Optional_3GCsgDescription != null)
									{
                                        formatData.BeginIE(Ie_3GCsgDescriptionStruct_9_1_54.GetName(message.OptionalExtension2.OptionalExtension3.OptionalRelease7.OptionalExtension4.OptionalRelease8.OptionalExtension5.OptionalRelease9.Optional_3GCsgDescription), Ie_3GCsgDescriptionStruct_9_1_54.GetValueText(message.OptionalExtension2.OptionalExtension3.OptionalRelease7.OptionalExtension4.OptionalRelease8.OptionalExtension5.OptionalRelease9.Optional_3GCsgDescription));
										Ie_3GCsgDescriptionStruct_9_1_54.FormatIE(message.OptionalExtension2.OptionalExtension3.OptionalRelease7.OptionalExtension4.OptionalRelease8.OptionalExtension5.OptionalRelease9.Optional_3GCsgDescription, formatData, context);
										formatData.EndIE();
									}

									if (message.OptionalExtension2.OptionalExtension3.OptionalRelease7.OptionalExtension4.OptionalRelease8.OptionalExtension5.OptionalRelease9.OptionalUtranCsgCellsReportingDescription != null)
									{
                                        formatData.BeginIE(IeUtranCsgCellsReportingDescriptionStruct_9_1_54.GetName(message.OptionalExtension2.OptionalExtension3.OptionalRelease7.OptionalExtension4.OptionalRelease8.OptionalExtension5.OptionalRelease9.OptionalUtranCsgCellsReportingDescription), IeUtranCsgCellsReportingDescriptionStruct_9_1_54.GetValueText(message.OptionalExtension2.OptionalExtension3.OptionalRelease7.OptionalExtension4.OptionalRelease8.OptionalExtension5.OptionalRelease9.OptionalUtranCsgCellsReportingDescription));
										IeUtranCsgCellsReportingDescriptionStruct_9_1_54.FormatIE(message.OptionalExtension2.OptionalExtension3.OptionalRelease7.OptionalExtension4.OptionalRelease8.OptionalExtension5.OptionalRelease9.OptionalUtranCsgCellsReportingDescription, formatData, context);
										formatData.EndIE();
									}

									if (message.OptionalExtension2.OptionalExtension3.OptionalRelease7.OptionalExtension4.OptionalRelease8.OptionalExtension5.OptionalRelease9.OptionalExtension6 != null && message.OptionalExtension2.OptionalExtension3.OptionalRelease7.OptionalExtension4.OptionalRelease8.OptionalExtension5.OptionalRelease9.OptionalExtension6.OptionalFutureRelease != null)
									{

										formatData.BeginIE("Extension", NORRIRA.Decoder.Text.SharedUtility.IeBitString.GetValueText(message.OptionalExtension2.OptionalExtension3.OptionalRelease7.OptionalExtension4.OptionalRelease8.OptionalExtension5.OptionalRelease9.OptionalExtension6.OptionalFutureRelease.Extension));
										NORRIRA.Decoder.Text.SharedUtility.IeBitString.FormatIE(message.OptionalExtension2.OptionalExtension3.OptionalRelease7.OptionalExtension4.OptionalRelease8.OptionalExtension5.OptionalRelease9.OptionalExtension6.OptionalFutureRelease.Extension, formatData, context);
										formatData.EndIE();
									}
								}
							}
						}
					}
				}
			}
		}
        #endregion
	}

	/// <summary>
	/// Contains methods to format System information type 10ter messages.
	/// </summary>
#region Format rule attribute
	[Obfuscation(Feature = "renaming", Exclude = true)]
	[DisplayName("System Information Type 10ter")]
	[MessageAttribute(MessageIdentity.GumGsmSystemInformation10Ter)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
#endregion
	public static class SystemInformation10Ter
	{
		[Obfuscation(Feature = "renaming", Exclude = true)]
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool formattedSuccessfully = false;
			NORRIRA.Decoder.Messages.L3.SystemInformation10Ter messageObj = message as NORRIRA.Decoder.Messages.L3.SystemInformation10Ter;
			if (messageObj != null)
			{
				FormatMessage(messageObj, formatData, context);
				formattedSuccessfully = true;
			}

			return formattedSuccessfully;
		}

		#region FormatMessage
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.SystemInformation10Ter message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo ParentFormatMessage = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrShortPduDownlinkMessage", Assembly.GetExecutingAssembly());
				if (ParentFormatMessage != null)
				{
					ParentFormatMessage.Invoke(null, new object[] { message, formatData, context } );
				}
				
				formatData.BeginIE(IeSystemInformation10Ter_RestOctets.GetName(message.RestOctets), IeSystemInformation10Ter_RestOctets.GetValueText(message.RestOctets));
				IeSystemInformation10Ter_RestOctets.FormatIE(message.RestOctets, formatData, context);
				formatData.EndIE();
			}
		}
		#endregion
	}

	/// <summary>
	/// Contains methods to format Intersystem To CDMA2000 Handover Command messages.
	/// </summary>
#region Format rule attribute
	[Obfuscation(Feature = "renaming", Exclude = true)]
	[DisplayName("Inter-System To CDMA2000 Handover Command")]
	[MessageAttribute(MessageIdentity.GumGsmHandoverToCdmaCommand)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
#endregion
	public static class IntersystemToCdma2000HandoverCommand
	{
		[Obfuscation(Feature = "renaming", Exclude = true)]
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool formattedSuccessfully = false;
			NORRIRA.Decoder.Messages.L3.IntersystemToCdma2000HandoverCommand messageObj = message as NORRIRA.Decoder.Messages.L3.IntersystemToCdma2000HandoverCommand;
			if (messageObj != null)
			{
				FormatMessage(messageObj, formatData, context);
				formattedSuccessfully = true;
			}

			return formattedSuccessfully;
		}

		#region FormatMessage
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.IntersystemToCdma2000HandoverCommand message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo ParentFormatMessage = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", Assembly.GetExecutingAssembly());
				if (ParentFormatMessage != null)
				{
					ParentFormatMessage.Invoke(null, new object[] { message, formatData, context } );
				}
				
				formatData.BeginIE(IeHandoverToCdma2000Command.GetName(message.HandoverToCdam2000), IeHandoverToCdma2000Command.GetValueText(message.HandoverToCdam2000));
				IeHandoverToCdma2000Command.FormatIE(message.HandoverToCdam2000, formatData, context);
				formatData.EndIE();
			}
		}
		#endregion
	}

	/// <summary>
	/// Contains methods to format Service Information messages.
	/// </summary>
#region Format rule attribute
	[Obfuscation(Feature = "renaming", Exclude = true)]
	[DisplayName("Service Information")]
	[MessageAttribute(MessageIdentity.GumGsmServiceInformation)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
#endregion
	public static class ServiceInformationMessage
	{
		[Obfuscation(Feature = "renaming", Exclude = true)]
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool formattedSuccessfully = false;
			NORRIRA.Decoder.Messages.L3.ServiceInformationMessage messageObj = message as NORRIRA.Decoder.Messages.L3.ServiceInformationMessage;
			if (messageObj != null)
			{
				FormatMessage(messageObj, formatData, context);
				formattedSuccessfully = true;
			}

			return formattedSuccessfully;
		}

		#region FormatMessage
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.ServiceInformationMessage message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
			    var parentFormatMessage = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.ChannelDependentRrMessage", Assembly.GetExecutingAssembly());
				parentFormatMessage?.Invoke(null, new object[] { message, formatData, context } );
				
				formatData.BeginIE(IeTlli.GetName(message.Tlli), IeTlli.GetValueText(message.Tlli));
				IeTlli.FormatIE(message.Tlli, formatData, context);
				formatData.EndIE();

				formatData.BeginIE(IeRoutingAreaIdentification.GetName(message.RoutingAreaIdentification), IeRoutingAreaIdentification.GetValueText(message.RoutingAreaIdentification));
				IeRoutingAreaIdentification.FormatIE(message.RoutingAreaIdentification, formatData, context);
				formatData.EndIE();

				formatData.BeginIE(IeServiceSupport.GetName(message.ServiceSupport), IeServiceSupport.GetValueText(message.ServiceSupport));
				IeServiceSupport.FormatIE(message.ServiceSupport, formatData, context);
				formatData.EndIE();
			}
		}
		#endregion
	}

	/// <summary>
	/// Contains methods to format Immediate Assignment messages.
	/// </summary>
#region Format rule attribute
	[Obfuscation(Feature = "renaming", Exclude = true)]
	[DisplayName("Immediate Assignment")]
	[MessageAttribute(MessageIdentity.GumGsmImmediateAssignment)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
#endregion
	public static class ImmediateAssignment
	{
		[Obfuscation(Feature = "renaming", Exclude = true)]
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool formattedSuccessfully = false;
			NORRIRA.Decoder.Messages.L3.ImmediateAssignment messageObj = message as NORRIRA.Decoder.Messages.L3.ImmediateAssignment;
			if (messageObj != null)
			{
				FormatMessage(messageObj, formatData, context);
				formattedSuccessfully = true;
			}

			return formattedSuccessfully;
		}

		#region FormatMessage	
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.ImmediateAssignment message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo ParentFormatMessage = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", Assembly.GetExecutingAssembly());
				if (ParentFormatMessage != null)
				{
					ParentFormatMessage.Invoke(null, new object[] { message, formatData, context } );
				}
				
				formatData.AddField("Two-message assignment (TMA)", string.Format("({0}) {1}", message.TMA, TMATable.Lookup(message.TMA)));
				formatData.AddField("Downlink assignment to mobile in packet idle mode", string.Format("({0}) {1}", message.Downlink, IA_DownlinkTable.Lookup(message.Downlink)));
				formatData.AddField("TBF or dedicated mode (T/D)", string.Format("({0}) {1}", message.T_D, T_DTable.Lookup(message.T_D)));

				IeRR_PageMode.FormatIE(message.PageMode, formatData, context);

				if (message.OptionalChanDesc != null)
				{
                    formatData.BeginIE(IeChannelDescription.GetName(message.OptionalChanDesc), IeChannelDescription.GetValueText(message.OptionalChanDesc));
					IeChannelDescription.FormatIE(message.OptionalChanDesc, formatData, context);
					formatData.EndIE();
				}

				if (message.OptionalPacketChanDesc != null)
				{
                    formatData.BeginIE(IePacketChannelDescription.GetName(message.OptionalPacketChanDesc), IePacketChannelDescription.GetValueText(message.OptionalPacketChanDesc));
					IePacketChannelDescription.FormatIE(message.OptionalPacketChanDesc, formatData, context);
					formatData.EndIE();
				}

				formatData.BeginIE(IeRequestReference.GetName(message.ReqRef), IeRequestReference.GetValueText(message.ReqRef));
				IeRequestReference.FormatIE(message.ReqRef, formatData, context);
				formatData.EndIE();

				formatData.BeginIE(IeTimingAdvance.GetName(message.TimingAdv), IeTimingAdvance.GetValueText(message.TimingAdv));
				IeTimingAdvance.FormatIE(message.TimingAdv, formatData, context);
				formatData.EndIE();

				formatData.BeginIE(IeMobileAllocation.GetName(message.MobAlloc), IeMobileAllocation.GetValueText(message.MobAlloc));
				IeMobileAllocation.FormatIE(message.MobAlloc, formatData, context);
				formatData.EndIE();

				if (message.OptionalStartingTime != null)
				{
                    formatData.BeginIE(IeStartingTime.GetName(message.OptionalStartingTime), IeStartingTime.GetValueText(message.OptionalStartingTime));
					IeStartingTime.FormatIE(message.OptionalStartingTime, formatData, context);
					formatData.EndIE();
				}

				formatData.BeginIE(IeIA_RestOctets.GetName(message.RestOctets), IeIA_RestOctets.GetValueText(message.RestOctets));
				IeIA_RestOctets.FormatIE(message.RestOctets, formatData, context);
				formatData.EndIE();
			}
		}
		#endregion
	}
	/// <summary>
	/// Contains methods to format Data Indication messages.
	/// </summary>
#region Format rule attribute
	[Obfuscation(Feature = "renaming", Exclude = true)]
	[DisplayName("Data Indication")]
	[MessageAttribute(MessageIdentity.GumGsmDataIndication)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
#endregion
	public static class DataIndication
	{

		#region FormatMessage	
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.DataIndication message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo ParentFormatMessage = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", Assembly.GetExecutingAssembly());
				if (ParentFormatMessage != null)
				{
					ParentFormatMessage.Invoke(null, new object[] { message, formatData, context } );
				}
				

				formatData.BeginIE("Mobile Identity", IeTmsiP_Tmsi.GetValueText(message.MobileIdentity));
				IeTmsiP_Tmsi.FormatIE(message.MobileIdentity, formatData, context);
				formatData.EndIE();

				formatData.BeginIE(IeApplicationData.GetName(message.ApplicationData), IeApplicationData.GetValueText(message.ApplicationData));
				IeApplicationData.FormatIE(message.ApplicationData, formatData, context);
				formatData.EndIE();

				formatData.BeginIE(IeDataIdentity.GetName(message.DataIdentity), IeDataIdentity.GetValueText(message.DataIdentity));
				IeDataIdentity.FormatIE(message.DataIdentity, formatData, context);
				formatData.EndIE();
			}
		}

        [Obfuscation(Feature = "renaming", Exclude = true)]
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool formattedSuccessfully = false;
			NORRIRA.Decoder.Messages.L3.DataIndication messageObj = message as NORRIRA.Decoder.Messages.L3.DataIndication;
			if (messageObj != null)
			{
				FormatMessage(messageObj, formatData, context);
				formattedSuccessfully = true;
			}

			return formattedSuccessfully;
		}
		#endregion
	}
}
