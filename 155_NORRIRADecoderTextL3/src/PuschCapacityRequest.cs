using System;using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using IeAsn1PerDynamicBitString = NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString;
namespace NORRIRA.Decoder.Text.L3
{
	[MessageAttribute(MessageIdentity.WcdmaRrcShcchPuschCapacityRequest)]
	[Obfuscation(Exclude=true, Feature="renaming")]
	[DisplayName("PUSCH Capacity Request (UL-SHCCH)")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PuschCapacityRequest
	{
		#region Public Methods

		[Obfuscation(Exclude=true, Feature="renaming")]
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
		bool converted = false;
	
			if(message is NORRIRA.Decoder.Messages.L3.PuschCapacityRequest)
			{
 					FormatMessage((NORRIRA.Decoder.Messages.L3.PuschCapacityRequest)message, formatData, context);
					converted = true;
			}			
			return converted;
		}

		#endregion		

		#region Private Methods

		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PuschCapacityRequest message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
			#region Call format method for base class
				MethodInfo	methodInfo = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcShcchUplinkMessage", Assembly.GetExecutingAssembly());
				if (methodInfo != null)
				{
					methodInfo.Invoke(null, new object[] { message, formatData, context });
				}
			#endregion			
				#region Optionaldsch_RNTI

				if (message.Optionaldsch_RNTI != null)
				{
					formatData.BeginIE("dsch-RNTI", IeDSCH_RNTI.GetValueText(message.Optionaldsch_RNTI));
					IeDSCH_RNTI.FormatIE(message.Optionaldsch_RNTI, formatData, context);
					formatData.EndIE();
				}
				#endregion

				#region OptionaltrafficVolume

				if (message.OptionaltrafficVolume != null)
				{
					formatData.BeginIE("trafficVolume", IeTrafficVolumeMeasuredResultsList.GetValueText(message.OptionaltrafficVolume));
					IeTrafficVolumeMeasuredResultsList.FormatIE(message.OptionaltrafficVolume, formatData, context);
					formatData.EndIE();
				}
				#endregion

				#region OptionaltimeslotListWithISCP

				if (message.OptionaltimeslotListWithISCP != null)
				{
					formatData.BeginIE("timeslotListWithISCP", IeTimeslotListWithISCP.GetValueText(message.OptionaltimeslotListWithISCP));
					IeTimeslotListWithISCP.FormatIE(message.OptionaltimeslotListWithISCP, formatData, context);
					formatData.EndIE();
				}
				#endregion

				#region OptionalprimaryCCPCH_RSCP

				if (message.OptionalprimaryCCPCH_RSCP != null)
				{
					formatData.BeginIE("primaryCCPCH-RSCP", IePrimaryCCPCH_RSCP.GetValueText(message.OptionalprimaryCCPCH_RSCP));
					IePrimaryCCPCH_RSCP.FormatIE(message.OptionalprimaryCCPCH_RSCP, formatData, context);
					formatData.EndIE();
				}
				#endregion

				#region OptionalallocationConfirmation

				if (message.OptionalallocationConfirmation != null)
				{
				string tmpString = string.Empty;
					if (message.OptionalallocationConfirmation._choice_2 == 0)
					{
						tmpString = "pdschConfirmation";
					}
					else if (message.OptionalallocationConfirmation._choice_2 == 1)
					{
						tmpString = "puschConfirmation";
					}
					else
					{
						tmpString = "ERROR Unknown choice";
					}
					formatData.AddField("allocationConfirmation", tmpString);

				if (message.OptionalallocationConfirmation.OptionalpdschConfirmation != null)
				{
					formatData.BeginIE("pdschConfirmation", IePDSCH_Identity.GetValueText(message.OptionalallocationConfirmation.OptionalpdschConfirmation));
					IePDSCH_Identity.FormatIE(message.OptionalallocationConfirmation.OptionalpdschConfirmation, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalallocationConfirmation.OptionalpuschConfirmation != null)
				{
					formatData.BeginIE("puschConfirmation", IePUSCH_Identity.GetValueText(message.OptionalallocationConfirmation.OptionalpuschConfirmation));
					IePUSCH_Identity.FormatIE(message.OptionalallocationConfirmation.OptionalpuschConfirmation, formatData, context);
					formatData.EndIE();
				}
				}
				#endregion

				#region protocolErrorIndicator

				formatData.BeginIE("protocolErrorIndicator", IeProtocolErrorIndicatorWithMoreInfo.GetValueText(message.protocolErrorIndicator));
				IeProtocolErrorIndicatorWithMoreInfo.FormatIE(message.protocolErrorIndicator, formatData, context);
				formatData.EndIE();
				#endregion

				#region OptionallaterNonCriticalExtensions

				if (message.OptionallaterNonCriticalExtensions != null)
				{

				#region PuschCapacityRequest_r3_add_ext

				if (message.OptionallaterNonCriticalExtensions.OptionalpuschCapacityRequest_r3_add_ext != null)
				{
					formatData.BeginIE("puschCapacityRequest-r3-add-ext", IeAsn1PerDynamicBitString.GetValueText(message.OptionallaterNonCriticalExtensions.OptionalpuschCapacityRequest_r3_add_ext));
					IeAsn1PerDynamicBitString.FormatIE(message.OptionallaterNonCriticalExtensions.OptionalpuschCapacityRequest_r3_add_ext, formatData, context);
					formatData.EndIE();
				}
				#endregion

				#region Optionalv590NonCriticalExtensions

				if (message.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions != null)
				{

				#region PuschCapacityRequest_v590ext ->

				formatData.BeginIE("puschCapacityRequest-v590ext", IePUSCHCapacityRequest_v590ext.GetValueText(message.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.puschCapacityRequest_v590ext));
				IePUSCHCapacityRequest_v590ext.FormatIE(message.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.puschCapacityRequest_v590ext, formatData, context);
				formatData.EndIE();
									#endregion

				if(message.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.OptionalnonCriticalExtensions != null)
				{

				}

				}
				#endregion

				}
				#endregion

			}
		}


		#endregion
	}
}
