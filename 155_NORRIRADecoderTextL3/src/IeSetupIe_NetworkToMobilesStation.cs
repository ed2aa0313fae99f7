namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSetupIe_NetworkToMobilesStation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSetupIe_NetworkToMobilesStation ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalbcRepeatIndicator != null)
            {
                formatData.BeginIE("BC Repeat Indicator", IeRepeatIndicator.GetValueText(ie.OptionalbcRepeatIndicator));
                IeRepeatIndicator.FormatIE(ie.OptionalbcRepeatIndicator, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalbearerCapability1 != null)
            {
                formatData.BeginIE("Bearer Capability 1", IeBearerCapability.GetValueText(ie.OptionalbearerCapability1));
                IeBearerCapability.FormatIE(ie.OptionalbearerCapability1, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalbearerCapability2 != null)
            {
                formatData.BeginIE("Bearer Capability 2", IeBearerCapability.GetValueText(ie.OptionalbearerCapability2));
                IeBearerCapability.FormatIE(ie.OptionalbearerCapability2, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalfacility != null)
            {
                formatData.BeginIE("Facility", IeFacility.GetValueText(ie.Optionalfacility));
                IeFacility.FormatIE(ie.Optionalfacility, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalprogressIndicator != null)
            {
                formatData.BeginIE(IeProgressIndicator.GetName(ie.OptionalprogressIndicator), IeProgressIndicator.GetValueText(ie.OptionalprogressIndicator));
                IeProgressIndicator.FormatIE(ie.OptionalprogressIndicator, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalsignal != null)
            {
                formatData.BeginIE(IeSignal.GetName(ie.Optionalsignal), IeSignal.GetValueText(ie.Optionalsignal));
                IeSignal.FormatIE(ie.Optionalsignal, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalcallingPartyBcdNumber != null)
            {
                formatData.BeginIE(IeCallingPartyBcdNumber.GetName(ie.OptionalcallingPartyBcdNumber), IeCallingPartyBcdNumber.GetValueText(ie.OptionalcallingPartyBcdNumber));
                IeCallingPartyBcdNumber.FormatIE(ie.OptionalcallingPartyBcdNumber, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalcallingPartySubaddress != null)
            {
                formatData.BeginIE(IeCallingPartySubaddress.GetName(ie.OptionalcallingPartySubaddress), IeCallingPartySubaddress.GetValueText(ie.OptionalcallingPartySubaddress));
                IeCallingPartySubaddress.FormatIE(ie.OptionalcallingPartySubaddress, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalcalledPartyBcdNumber != null)
            {
                formatData.BeginIE(IeCalledPartyBcdNumber.GetName(ie.OptionalcalledPartyBcdNumber), IeCalledPartyBcdNumber.GetValueText(ie.OptionalcalledPartyBcdNumber));
                IeCalledPartyBcdNumber.FormatIE(ie.OptionalcalledPartyBcdNumber, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalcalledPartySubaddress != null)
            {
                formatData.BeginIE(IeCalledPartySubaddress.GetName(ie.OptionalcalledPartySubaddress), IeCalledPartySubaddress.GetValueText(ie.OptionalcalledPartySubaddress));
                IeCalledPartySubaddress.FormatIE(ie.OptionalcalledPartySubaddress, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalredirectingPartyBcdNumber != null)
            {
                formatData.BeginIE(IeRedirectingPartyBcdNumber.GetName(ie.OptionalredirectingPartyBcdNumber), IeRedirectingPartyBcdNumber.GetValueText(ie.OptionalredirectingPartyBcdNumber));
                IeRedirectingPartyBcdNumber.FormatIE(ie.OptionalredirectingPartyBcdNumber, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalredirectingPartySubaddress != null)
            {
                formatData.BeginIE(IeRedirectingPartySubaddress.GetName(ie.OptionalredirectingPartySubaddress), IeRedirectingPartySubaddress.GetValueText(ie.OptionalredirectingPartySubaddress));
                IeRedirectingPartySubaddress.FormatIE(ie.OptionalredirectingPartySubaddress, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalllcRepeatIndicator != null)
            {
                formatData.BeginIE("LLC Repeat Indicator", IeRepeatIndicator.GetValueText(ie.OptionalllcRepeatIndicator));
                IeRepeatIndicator.FormatIE(ie.OptionalllcRepeatIndicator, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionallowLayerComp1 != null)
            {
                formatData.BeginIE("Low Layer Compatibility I", IeLowLayerComp.GetValueText(ie.OptionallowLayerComp1));
                IeLowLayerComp.FormatIE(ie.OptionallowLayerComp1, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionallowLayerComp2 != null)
            {
                formatData.BeginIE("Low Layer Compatibility II", IeLowLayerComp.GetValueText(ie.OptionallowLayerComp2));
                IeLowLayerComp.FormatIE(ie.OptionallowLayerComp2, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalhlcRepeatIndicator != null)
            {
                formatData.BeginIE("HLC Repeat Indicator", IeRepeatIndicator.GetValueText(ie.OptionalhlcRepeatIndicator));
                IeRepeatIndicator.FormatIE(ie.OptionalhlcRepeatIndicator, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalhighLayerComp1 != null)
            {
                formatData.BeginIE("High Layer Compatibility I", IeHighLayerComp.GetValueText(ie.OptionalhighLayerComp1));
                IeHighLayerComp.FormatIE(ie.OptionalhighLayerComp1, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalhighLayerComp2 != null)
            {
                formatData.BeginIE("High Layer Compatibility II", IeHighLayerComp.GetValueText(ie.OptionalhighLayerComp2));
                IeHighLayerComp.FormatIE(ie.OptionalhighLayerComp2, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionaluserUser != null)
            {
                formatData.BeginIE(IeUserUser.GetName(ie.OptionaluserUser), IeUserUser.GetValueText(ie.OptionaluserUser));
                IeUserUser.FormatIE(ie.OptionaluserUser, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalpriority != null)
            {
                formatData.BeginIE("Priority", IeNasPriorityLevel.GetValueText(ie.Optionalpriority));
                IeNasPriorityLevel.FormatIE(ie.Optionalpriority, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalalert != null)
            {
                formatData.BeginIE("Alert", IeAlertingPattern.GetValueText(ie.Optionalalert));
                IeAlertingPattern.FormatIE(ie.Optionalalert, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalnetworkCallControlCapabilities != null)
            {
                formatData.BeginIE(IeNetworkCallControlCapabilities.GetName(ie.OptionalnetworkCallControlCapabilities), IeNetworkCallControlCapabilities.GetValueText(ie.OptionalnetworkCallControlCapabilities));
                IeNetworkCallControlCapabilities.FormatIE(ie.OptionalnetworkCallControlCapabilities, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalcauseOfNoCLI != null)
            {
                formatData.BeginIE(IeCauseOfNoCLI.GetName(ie.OptionalcauseOfNoCLI), IeCauseOfNoCLI.GetValueText(ie.OptionalcauseOfNoCLI));
                IeCauseOfNoCLI.FormatIE(ie.OptionalcauseOfNoCLI, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalbackupBearerCapability != null)
            {
                formatData.BeginIE(IeBackupBearerCapability.GetName(ie.OptionalbackupBearerCapability), IeBackupBearerCapability.GetValueText(ie.OptionalbackupBearerCapability));
                IeBackupBearerCapability.FormatIE(ie.OptionalbackupBearerCapability, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSetupIe_NetworkToMobilesStation ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSetupIe_NetworkToMobilesStation ie)
        {
            return "SetupIe_NetworkToMobilesStation";
        }
    }
}
