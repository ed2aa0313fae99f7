using NORRIRA.Decoder.Text.L3.Tables;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.L3;

using System.ComponentModel;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true), MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.WcdmaRrcLayer3CcchUplink_CellUpdate), DisplayName("Cell Update FDD (UL-CCCH)")]
    public static class CellUpdateFdd
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.CellUpdateFdd message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                //Find and display common shared parameters for WcdmaRrcCcchUplinkMessage
                System.Reflection.MethodInfo method;
                method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcCcchUplinkMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (method != null)
                {
 
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                
 		    formatData.BeginIE("u-RNTI", IeU_RNTI.GetValueText(message.u_RNTI));
			IeU_RNTI.FormatIE(message.u_RNTI, formatData, context);
		    formatData.EndIE();
			formatData.BeginIE("startList", IeSTARTList.GetValueText(message.startList));
			IeSTARTList.FormatIE(message.startList, formatData, context);
		    formatData.EndIE();
			string am_RLC_ErrorIndicationRb2_3or4 = string.Empty;
			if (message.am_RLC_ErrorIndicationRb2_3or4 == 0)
			{
				am_RLC_ErrorIndicationRb2_3or4 = "False";
			}
			else
			{
				am_RLC_ErrorIndicationRb2_3or4 = "True";
			}
			formatData.AddField("am-RLC-ErrorIndicationRb2-3or4", am_RLC_ErrorIndicationRb2_3or4, new object[0]);
			string am_RLC_ErrorIndicationRb5orAbove = string.Empty;
			if (message.am_RLC_ErrorIndicationRb5orAbove == 0)
			{
				am_RLC_ErrorIndicationRb5orAbove = "False";
			}
			else
			{
				am_RLC_ErrorIndicationRb5orAbove = "True";
			}
			formatData.AddField("am-RLC-ErrorIndicationRb5orAbove", am_RLC_ErrorIndicationRb5orAbove, new object[0]);
			string cellUpdateCause = string.Empty;
			cellUpdateCause = "" + string.Format("{0}", CellUpdateCauseTable.Lookup(message.cellUpdateCause));
			formatData.AddField("cellUpdateCause", cellUpdateCause, new object[0]);
			if ((message.OptionalfailureCause != null))
			{
			formatData.BeginIE("failureCause", IeFailureCauseWithProtErrTrId.GetValueText(message.OptionalfailureCause));
			IeFailureCauseWithProtErrTrId.FormatIE(message.OptionalfailureCause, formatData, context);
		    formatData.EndIE();
		}
			formatData.BeginIE("rb-timer-indicator", IeRb_timer_indicator.GetValueText(message.rb_timer_indicator));
			IeRb_timer_indicator.FormatIE(message.rb_timer_indicator, formatData, context);
		    formatData.EndIE();
			if ((message.OptionalestablishmentCause != null))
			{
			string establishmentCause = string.Empty;
			establishmentCause = "" + string.Format("{0}", EstablishmentCauseTable.Lookup(message.OptionalestablishmentCause.Value));
			formatData.AddField("establishmentCause", establishmentCause, new object[0]);
		}
			if ((message.OptionaltrafficVolumeIndicator != null))
			{
			formatData.BeginIE("trafficVolumeIndicator: true", IeDummyIE.GetValueText(message.OptionaltrafficVolumeIndicator));
			IeDummyIE.FormatIE(message.OptionaltrafficVolumeIndicator, formatData, context);
		    formatData.EndIE();
		}
			if ((message.OptionalreconfigurationStatusIndicator != null))
			{
			formatData.BeginIE("reconfigurationStatusIndicator: true", IeDummyIE.GetValueText(message.OptionalreconfigurationStatusIndicator));
			IeDummyIE.FormatIE(message.OptionalreconfigurationStatusIndicator, formatData, context);
		    formatData.EndIE();
		}
			if ((message.OptionalcsCallType != null))
			{
			string csCallType = string.Empty;
			if (message.OptionalcsCallType.csCallType == 0)
			{
				csCallType = "speech";
			}
			else if (message.OptionalcsCallType.csCallType == 1)
			{
				csCallType = "video";
			}
			else if (message.OptionalcsCallType.csCallType == 2)
			{
				csCallType = "other";
			}
			else if (message.OptionalcsCallType.csCallType == 3)
			{
				csCallType = "spare";
			}
			else
			{
				csCallType = "ERROR Unknown enum";
			}
			formatData.AddField("csCallType", csCallType, new object[0]);
		}
			if ((message.OptionalhspdschReception_CellFach != null))
			{
			formatData.BeginIE("hspdschReception-CellFach: true", IeDummyIE.GetValueText(message.OptionalhspdschReception_CellFach));
			IeDummyIE.FormatIE(message.OptionalhspdschReception_CellFach, formatData, context);
		    formatData.EndIE();
		}
			if ((message.OptionalueMobilityStateIndicator != null))
			{
			string ueMobilityStateIndicator = string.Empty;
			ueMobilityStateIndicator = "" + string.Format("{0}", High_MobilityDetectedTable.Lookup(message.OptionalueMobilityStateIndicator.Value));
			formatData.AddField("ueMobilityStateIndicator", ueMobilityStateIndicator, new object[0]);
		}
			if ((message.OptionalcapabilityChangeIndicator != null))
			{
			formatData.BeginIE("capabilityChangeIndicator: true", IeDummyIE.GetValueText(message.OptionalcapabilityChangeIndicator));
			IeDummyIE.FormatIE(message.OptionalcapabilityChangeIndicator, formatData, context);
		    formatData.EndIE();
		}
			if ((message.OptionalsupportOfCommonEDCH != null))
			{
			formatData.BeginIE("supportOfCommonEDCH: true", IeDummyIE.GetValueText(message.OptionalsupportOfCommonEDCH));
			IeDummyIE.FormatIE(message.OptionalsupportOfCommonEDCH, formatData, context);
		    formatData.EndIE();
		}
			if ((message.OptionalsupportOfHS_DSCHDRXOperation != null))
			{
			formatData.BeginIE("supportOfHS-DSCHDRXOperation: true", IeDummyIE.GetValueText(message.OptionalsupportOfHS_DSCHDRXOperation));
			IeDummyIE.FormatIE(message.OptionalsupportOfHS_DSCHDRXOperation, formatData, context);
		    formatData.EndIE();
		}
			if ((message.OptionalsupportOfMACiis != null))
			{
			formatData.BeginIE("supportOfMACiis: true", IeDummyIE.GetValueText(message.OptionalsupportOfMACiis));
			IeDummyIE.FormatIE(message.OptionalsupportOfMACiis, formatData, context);
		    formatData.EndIE();
		}
			if ((message.OptionalsecurityRevertStatusIndicator != null))
			{
			string securityRevertStatusIndicator = string.Empty;
			if (message.OptionalsecurityRevertStatusIndicator.securityRevertStatusIndicator == 0)
			{
				securityRevertStatusIndicator = "revertedBack";
			}
			else if (message.OptionalsecurityRevertStatusIndicator.securityRevertStatusIndicator == 1)
			{
				securityRevertStatusIndicator = "normalOperation";
			}
			else
			{
				securityRevertStatusIndicator = "ERROR Unknown enum";
			}
			formatData.AddField("securityRevertStatusIndicator", securityRevertStatusIndicator, new object[0]);
		}
			if ((message.Optionalspare4 != null))
			{
			formatData.BeginIE("spare4: true", IeDummyIE.GetValueText(message.Optionalspare4));
			IeDummyIE.FormatIE(message.Optionalspare4, formatData, context);
		    formatData.EndIE();
		}
			if ((message.Optionalspare3 != null))
			{
			formatData.BeginIE("spare3: true", IeDummyIE.GetValueText(message.Optionalspare3));
			IeDummyIE.FormatIE(message.Optionalspare3, formatData, context);
		    formatData.EndIE();
		}
			if ((message.Optionalspare2 != null))
			{
			formatData.BeginIE("spare2: true", IeDummyIE.GetValueText(message.Optionalspare2));
			IeDummyIE.FormatIE(message.Optionalspare2, formatData, context);
		    formatData.EndIE();
		}
			if ((message.Optionalspare1 != null))
			{
			formatData.BeginIE("spare1: true", IeDummyIE.GetValueText(message.Optionalspare1));
			IeDummyIE.FormatIE(message.Optionalspare1, formatData, context);
		    formatData.EndIE();
		}
			if ((message.OptionalmeasuredResultsOnRACH != null))
			{
			formatData.BeginIE("measuredResultsOnRACH", IeMeasuredResultsOnRACHFDD_r11.GetValueText(message.OptionalmeasuredResultsOnRACH));
			IeMeasuredResultsOnRACHFDD_r11.FormatIE(message.OptionalmeasuredResultsOnRACH, formatData, context);
		    formatData.EndIE();
		}
			if ((message.OptionalloggedMeasAvailable != null))
			{
			formatData.BeginIE("loggedMeasAvailable: true", IeDummyIE.GetValueText(message.OptionalloggedMeasAvailable));
			IeDummyIE.FormatIE(message.OptionalloggedMeasAvailable, formatData, context);
		    formatData.EndIE();
		}
			if ((message.OptionalloggedANRResultsAvailable != null))
			{
			formatData.BeginIE("loggedANRResultsAvailable: true", IeDummyIE.GetValueText(message.OptionalloggedANRResultsAvailable));
			IeDummyIE.FormatIE(message.OptionalloggedANRResultsAvailable, formatData, context);
		    formatData.EndIE();
		}
            }
        }

        [global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            var castedMessage = message as NORRIRA.Decoder.Messages.L3.CellUpdateFdd;
            if (castedMessage != null)
            {
                FormatMessage(castedMessage, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
