using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [MessageAttribute(MessageIdentity.TRACKING_AREA_UPDATE_ACCEPT)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Tracking Area Update Accept")]
    public static class TrackingAreaUpdateAccept
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3Eps.TrackingAreaUpdateAccept message, FormatData formatData, TextDecoderContext context)
        {

            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context});
                }

                formatData.BeginIE(IeEpsUpdateResult.GetName(message.EpsUpdateResult), IeEpsUpdateResult.GetValueText(message.EpsUpdateResult));
                IeEpsUpdateResult.FormatIE(message.EpsUpdateResult, formatData, context);
                formatData.EndIE();

                if (message.OptionalT3412Value != null)
                {
                    formatData.BeginIE("T3412 Value", IeGprsTimer.GetValueText(message.OptionalT3412Value));
                    IeGprsTimer.FormatIE(message.OptionalT3412Value, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalGuti != null)
                {
                    formatData.BeginIE("GUTI", IeEpsMobileIdentity.GetValueText(message.OptionalGuti));
                    IeEpsMobileIdentity.FormatIE(message.OptionalGuti, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalTaiList != null)
                {
                    formatData.BeginIE("IE_EPS_TAI_LIST", IeTrackingAreaIdentityList.GetValueText(message.OptionalTaiList));
                    IeTrackingAreaIdentityList.FormatIE(message.OptionalTaiList, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalEpsBearerContextStatus != null)
                {
                    formatData.BeginIE(IeEpsBearerContextStatus.GetName(message.OptionalEpsBearerContextStatus), IeEpsBearerContextStatus.GetValueText(message.OptionalEpsBearerContextStatus));
                    IeEpsBearerContextStatus.FormatIE(message.OptionalEpsBearerContextStatus, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalLocationAreaIdentification != null)
                {
                    formatData.BeginIE(IeLocationAreaIdentification.GetName(message.OptionalLocationAreaIdentification), IeLocationAreaIdentification.GetValueText(message.OptionalLocationAreaIdentification));
                    IeLocationAreaIdentification.FormatIE(message.OptionalLocationAreaIdentification, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalMsIdentity != null)
                {
                    formatData.BeginIE("IE_EPS_MS_IDENTITY", IeMobileIdentity.GetValueText(message.OptionalMsIdentity));
                    IeMobileIdentity.FormatIE(message.OptionalMsIdentity, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalEmmCause != null)
                {
                    formatData.BeginIE(IeEmmCause.GetName(message.OptionalEmmCause), IeEmmCause.GetValueText(message.OptionalEmmCause));
                    IeEmmCause.FormatIE(message.OptionalEmmCause, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalT3402Value != null)
                {
                    formatData.BeginIE("IE_EPS_T3402_VALUE", IeGprsTimer.GetValueText(message.OptionalT3402Value));
                    IeGprsTimer.FormatIE(message.OptionalT3402Value, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalT3423Value != null)
                {
                    formatData.BeginIE("IE_EPS_T3423_VALUE", IeGprsTimer.GetValueText(message.OptionalT3423Value));
                    IeGprsTimer.FormatIE(message.OptionalT3423Value, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalEquivalentPlmns != null)
                {
                    formatData.BeginIE("IE_EPS_EQUIVALENT_PLMNS", IeNasPlmnList.GetValueText(message.OptionalEquivalentPlmns));
                    IeNasPlmnList.FormatIE(message.OptionalEquivalentPlmns, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalEmergencyNumberList != null)
                {
                    formatData.BeginIE(IeEmergencyNumberList.GetName(message.OptionalEmergencyNumberList), IeEmergencyNumberList.GetValueText(message.OptionalEmergencyNumberList));
                    IeEmergencyNumberList.FormatIE(message.OptionalEmergencyNumberList, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalEpsNetworkFeatureSupport != null)
                {
                    formatData.BeginIE(IeEpsNetworkFeatureSupport.GetName(message.OptionalEpsNetworkFeatureSupport), IeEpsNetworkFeatureSupport.GetValueText(message.OptionalEpsNetworkFeatureSupport));
                    IeEpsNetworkFeatureSupport.FormatIE(message.OptionalEpsNetworkFeatureSupport, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalAdditionalUpdateResult != null)
                {
                    formatData.BeginIE(IeAdditionalUpdateResult.GetName(message.OptionalAdditionalUpdateResult), IeAdditionalUpdateResult.GetValueText(message.OptionalAdditionalUpdateResult));
                    IeAdditionalUpdateResult.FormatIE(message.OptionalAdditionalUpdateResult, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalT3412ExtendedValue != null)
                {
                    formatData.BeginIE("T3412_EXTENDED_VALUE", IeGprsTimer3.GetValueText(message.OptionalT3412ExtendedValue));
                    IeGprsTimer3.FormatIE(message.OptionalT3412ExtendedValue, formatData, context);
                    formatData.EndIE();
                }
            }
        }

       static public bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
           
            bool handled = false;
           
            NORRIRA.Decoder.Messages.L3Eps.TrackingAreaUpdateAccept trackingAreaUpdateAccept = message as NORRIRA.Decoder.Messages.L3Eps.TrackingAreaUpdateAccept;
            if (trackingAreaUpdateAccept != null)
            {
                TrackingAreaUpdateAccept.FormatMessage(trackingAreaUpdateAccept, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
