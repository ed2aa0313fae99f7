using System.ComponentModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using DM = NORRIRA.DataModel;
using System.Reflection;
namespace NORRIRA.Decoder.Text.L3
{
[Obfuscation(Exclude = true, Feature = "renaming")]
/// <summary>
//Routing Area Update Accept
/// </summary>
[Message(MessageIdentity.DTAP_GMM_RoutingAreaUpdateAccept)]
[DisplayName("Routing Area Update Accept")]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class GmmRoutingAreaUpdateAccept
{
/// <summary>
///   This is the top level method invoked on behalf of the TEXT codec.
///   It encapsulates the method FormatMessage().
/// </summary>
    [Obfuscation(Exclude = true, Feature = "renaming")]
    public static bool FormatMessage(DM.Message message, FormatData formatData, TextDecoderContext context)
    {
        bool _retVal = false;
        NORRIRA.Decoder.Messages.L3.GmmRoutingAreaUpdateAccept gmmroutingareaupdateaccept_Message =  message as NORRIRA.Decoder.Messages.L3.GmmRoutingAreaUpdateAccept;
        if (gmmroutingareaupdateaccept_Message != null)
        {
            FormatMessage(gmmroutingareaupdateaccept_Message, formatData, context);
            _retVal = true;
        }
        return _retVal;
    }
/// <summary>
///   This method is responsible for preparing the rendering of
///   the following Message contents:
///   - IEs
/// </summary>
    private static void FormatMessage(NORRIRA.Decoder.Messages.L3.GmmRoutingAreaUpdateAccept message, FormatData formatData, TextDecoderContext context)
    {
        if (message.TryDecodeMessage())
        {
            var formatMsgMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GmmMessage", Assembly.GetExecutingAssembly());
            if (formatMsgMethod != null) //there are standards with no protocol discriminator and hence no GmmMessage!!!!!!!!!!!!!!!!!!!
            {
                formatMsgMethod.Invoke(null,new object[] { message, formatData, context });
            } 
            formatData.BeginIE(IeUpdateResult.GetName(message.UpdateResult), IeUpdateResult.GetValueText(message.UpdateResult));
            IeUpdateResult.FormatIE(message.UpdateResult, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeForceToStandby.GetName(message.ForceToStandby), IeForceToStandby.GetValueText(message.ForceToStandby));
            IeForceToStandby.FormatIE(message.ForceToStandby, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("Periodic RA Update Timer", IeGprsTimer.GetValueText(message.PeriodicRaUpdateTimer));
            IeGprsTimer.FormatIE(message.PeriodicRaUpdateTimer, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeRoutingAreaIdentification.GetName(message.RoutingAreaIdentification), IeRoutingAreaIdentification.GetValueText(message.RoutingAreaIdentification));
            IeRoutingAreaIdentification.FormatIE(message.RoutingAreaIdentification, formatData, context);
            formatData.EndIE();
            if (message.OptionalPtmsiSignature != null)
            {
                formatData.BeginIE(IeP_TmsiSignature.GetName(message.OptionalPtmsiSignature), IeP_TmsiSignature.GetValueText(message.OptionalPtmsiSignature));
                IeP_TmsiSignature.FormatIE(message.OptionalPtmsiSignature, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalAllocatedPtmsi != null)
            {
                formatData.BeginIE("Allocated P-TMSI", IeMobileIdentity.GetValueText(message.OptionalAllocatedPtmsi));
                IeMobileIdentity.FormatIE(message.OptionalAllocatedPtmsi, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalMsIdentity != null)
            {
                formatData.BeginIE("MS Identity", IeMobileIdentity.GetValueText(message.OptionalMsIdentity));
                IeMobileIdentity.FormatIE(message.OptionalMsIdentity, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalListOfReceiveN_PduNumbers != null)
            {
                formatData.BeginIE("List of Receive N-PDU Numbers", IeReceiveN_PduNumberList.GetValueText(message.OptionalListOfReceiveN_PduNumbers));
                IeReceiveN_PduNumberList.FormatIE(message.OptionalListOfReceiveN_PduNumbers, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalNegotiatedReadyTimer != null)
            {
                formatData.BeginIE("Negotiated READY Timer Value", IeGprsTimer.GetValueText(message.OptionalNegotiatedReadyTimer));
                IeGprsTimer.FormatIE(message.OptionalNegotiatedReadyTimer, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalGmmCause != null)
            {
                formatData.BeginIE(IeGmmCause.GetName(message.OptionalGmmCause), IeGmmCause.GetValueText(message.OptionalGmmCause));
                IeGmmCause.FormatIE(message.OptionalGmmCause, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalT3302Value != null)
            {
                formatData.BeginIE("T3302 Value", IeGprsTimer2.GetValueText(message.OptionalT3302Value));
                IeGprsTimer2.FormatIE(message.OptionalT3302Value, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalCellNotification != null)
            {
                formatData.BeginIE(IeCellNotification.GetName(message.OptionalCellNotification), IeCellNotification.GetValueText(message.OptionalCellNotification));
                IeCellNotification.FormatIE(message.OptionalCellNotification, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalEquivalentPlmns != null)
            {
                formatData.BeginIE("Equivalent PLMNs", IeNasPlmnList.GetValueText(message.OptionalEquivalentPlmns));
                IeNasPlmnList.FormatIE(message.OptionalEquivalentPlmns, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalPdpContextStatus != null)
            {
                formatData.BeginIE(IePdpContextStatus.GetName(message.OptionalPdpContextStatus), IePdpContextStatus.GetValueText(message.OptionalPdpContextStatus));
                IePdpContextStatus.FormatIE(message.OptionalPdpContextStatus, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalNetworkFeatureSupport != null)
            {
                formatData.BeginIE(IeNetworkFeatureSupport.GetName(message.OptionalNetworkFeatureSupport), IeNetworkFeatureSupport.GetValueText(message.OptionalNetworkFeatureSupport));
                IeNetworkFeatureSupport.FormatIE(message.OptionalNetworkFeatureSupport, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalEmergencyNumberList != null)
            {
                formatData.BeginIE(IeEmergencyNumberList.GetName(message.OptionalEmergencyNumberList), IeEmergencyNumberList.GetValueText(message.OptionalEmergencyNumberList));
                IeEmergencyNumberList.FormatIE(message.OptionalEmergencyNumberList, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalMbmsContextStatus != null)
            {
                formatData.BeginIE(IeMbmsContextStatus.GetName(message.OptionalMbmsContextStatus), IeMbmsContextStatus.GetValueText(message.OptionalMbmsContextStatus));
                IeMbmsContextStatus.FormatIE(message.OptionalMbmsContextStatus, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalRequestedMsInformation != null)
            {
                formatData.BeginIE(IeRequestedMsInformation.GetName(message.OptionalRequestedMsInformation), IeRequestedMsInformation.GetValueText(message.OptionalRequestedMsInformation));
                IeRequestedMsInformation.FormatIE(message.OptionalRequestedMsInformation, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalT3319Value != null)
            {
                formatData.BeginIE("T3319 Value", IeGprsTimer2.GetValueText(message.OptionalT3319Value));
                IeGprsTimer2.FormatIE(message.OptionalT3319Value, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalT3323Value != null)
            {
                formatData.BeginIE("T3323 Value", IeGprsTimer2.GetValueText(message.OptionalT3323Value));
                IeGprsTimer2.FormatIE(message.OptionalT3323Value, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalT3312ExtendedValue != null)
            {
                formatData.BeginIE("T3312 Extended Value", IeGprsTimer3.GetValueText(message.OptionalT3312ExtendedValue));
                IeGprsTimer3.FormatIE(message.OptionalT3312ExtendedValue, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalAdditionalNetworkFeatureSupport != null)
            {
                formatData.BeginIE(IeAdditionalNetworkFeatureSupport.GetName(message.OptionalAdditionalNetworkFeatureSupport), IeAdditionalNetworkFeatureSupport.GetValueText(message.OptionalAdditionalNetworkFeatureSupport));
                IeAdditionalNetworkFeatureSupport.FormatIE(message.OptionalAdditionalNetworkFeatureSupport, formatData, context);
                formatData.EndIE();
            }
        }
    }
}
}
