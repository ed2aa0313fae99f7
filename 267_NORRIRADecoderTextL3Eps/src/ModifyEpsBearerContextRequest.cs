using NORRIRA.Decoder.Text.L3Eps.Tables;
using System.Reflection;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Framework;

using NORRIRA.Decoder.Text.L3;


namespace NORRIRA.Decoder.Text.L3Eps
{
	/// <summary>
	/// Decoder for RRC_L3_EPS - Modify EPS Bearer Context Request
	/// </summary>
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.ModifyEpsBearerContextRequest)]
	[DisplayName("Modify EPS Bearer Context Request")]
	public static class ModifyEpsBearerContextRequest
	{
		#region Format Methods

		private static void FormatMessage(Decoder.Messages.L3Eps.ModifyEpsBearerContextRequest message, FormatData formatData, TextDecoderContext context)
		{
			#region Decode Packet
			
			if (!message.TryDecodeMessage())
			{
				return;
			}
					
			#endregion

			#region Custom Format Method

			var customFormatMethod = TextUtility.GetFormatMessageMethod("<format method name>", Assembly.GetExecutingAssembly());
			if (customFormatMethod != null)
			{
				customFormatMethod.Invoke(null, new object[] { message, formatData, context });
			}

			#endregion

			// EPS QoS
			if (message.OptionalNewEPSQoS != null)
			{
				 formatData.BeginIE("New EPS QoS", IeSmEPSQoS.GetValueText(message.OptionalNewEPSQoS));
				IeSmEPSQoS.FormatIE(message.OptionalNewEPSQoS, formatData, context);
				formatData.EndIE();
			}


			// Traffic Flow Template
			if (message.OptionalTrafficFlowTemplate != null)
			{
				formatData.BeginIE(IeTrafficFlowTemplate.GetName(message.OptionalTrafficFlowTemplate), IeTrafficFlowTemplate.GetValueText(message.OptionalTrafficFlowTemplate));
				IeTrafficFlowTemplate.FormatIE(message.OptionalTrafficFlowTemplate, formatData, context);
				formatData.EndIE();
			}


			if (message.OptionalNewQoS != null)
			{
				formatData.BeginIE("New QoS", IeQualityOfService.GetValueText(message.OptionalNewQoS));
				IeQualityOfService.FormatIE(message.OptionalNewQoS, formatData, context);
				formatData.EndIE();
			}


			// LLC SAPI
			if (message.OptionalNegotiatedLLC_SAPI != null)
			{
				formatData.BeginIE("Negotiated LLC SAPI", IeLlc_Sapi.GetValueText(message.OptionalNegotiatedLLC_SAPI));
				IeLlc_Sapi.FormatIE(message.OptionalNegotiatedLLC_SAPI, formatData, context);
				formatData.EndIE();
			}


			if (message.OptionalRadioPriority != null)
			{
				formatData.BeginIE(IeRadioPriority.GetName(message.OptionalRadioPriority), IeRadioPriority.GetValueText(message.OptionalRadioPriority));
				IeRadioPriority.FormatIE(message.OptionalRadioPriority, formatData, context);
				formatData.EndIE();
			}


			if (message.OptionalPacketFlowId != null)
			{
				formatData.BeginIE(IePacketFlowIdentifier.GetName(message.OptionalPacketFlowId), IePacketFlowIdentifier.GetValueText(message.OptionalPacketFlowId));
				IePacketFlowIdentifier.FormatIE(message.OptionalPacketFlowId, formatData, context);
				formatData.EndIE();
			}


			if (message.OptionalSmApnAmbr != null)
			{
				formatData.BeginIE(IeSmAPN_AMBR.GetName(message.OptionalSmApnAmbr), IeSmAPN_AMBR.GetValueText(message.OptionalSmApnAmbr));
				IeSmAPN_AMBR.FormatIE(message.OptionalSmApnAmbr, formatData, context);
				formatData.EndIE();
			}

			if (message.OptionalProtocolConfigOpt != null)
			{
				formatData.BeginIE(IeProtocolConfigurationOptions.GetName(message.OptionalProtocolConfigOpt), IeProtocolConfigurationOptions.GetValueText(message.OptionalProtocolConfigOpt));
				IeProtocolConfigurationOptions.FormatIE(message.OptionalProtocolConfigOpt, formatData, context);
				formatData.EndIE();
			}
		}

		#endregion Format Methods

		#region FormatMessage Method
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			var formatted = false;

			var m = message as Decoder.Messages.L3Eps.ModifyEpsBearerContextRequest;
			if (m != null)
			{
				FormatMessage(m, formatData, context);
				formatted = true;
			}

			return formatted;
		}
		#endregion FormatMessage Method
	}
}
