using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSetupIe_MobileStationToNetwork
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSetupIe_MobileStationToNetwork ie, FormatData formatData, TextDecoderContext context)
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

            if (ie.OptionalfacilitySimpleRecallAlignment != null)
            {
                formatData.BeginIE("Facility (simple recall alignment)", IeFacility.GetValueText(ie.OptionalfacilitySimpleRecallAlignment));
                IeFacility.FormatIE(ie.OptionalfacilitySimpleRecallAlignment, formatData, context);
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

            if (ie.OptionalllcRepeatIndicator != null)
            {
                formatData.BeginIE("LLC repeat indicator", IeRepeatIndicator.GetValueText(ie.OptionalllcRepeatIndicator));
                IeRepeatIndicator.FormatIE(ie.OptionalllcRepeatIndicator, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionallowLayerComp1 != null)
            {
                formatData.BeginIE("Low layer compatibility I", IeLowLayerComp.GetValueText(ie.OptionallowLayerComp1));
                IeLowLayerComp.FormatIE(ie.OptionallowLayerComp1, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionallowLayerComp2 != null)
            {
                formatData.BeginIE("Low layer compatibility II", IeLowLayerComp.GetValueText(ie.OptionallowLayerComp2));
                IeLowLayerComp.FormatIE(ie.OptionallowLayerComp2, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalhlcRepeatIndicator != null)
            {
                formatData.BeginIE("HLC repeat indicator", IeRepeatIndicator.GetValueText(ie.OptionalhlcRepeatIndicator));
                IeRepeatIndicator.FormatIE(ie.OptionalhlcRepeatIndicator, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalhighLayerComp1 != null)
            {
                formatData.BeginIE("High layer compatibility I", IeHighLayerComp.GetValueText(ie.OptionalhighLayerComp1));
                IeHighLayerComp.FormatIE(ie.OptionalhighLayerComp1, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalhighLayerComp2 != null)
            {
                formatData.BeginIE("High layer compatibility II", IeHighLayerComp.GetValueText(ie.OptionalhighLayerComp2));
                IeHighLayerComp.FormatIE(ie.OptionalhighLayerComp2, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionaluserUser != null)
            {
                formatData.BeginIE(IeUserUser.GetName(ie.OptionaluserUser), IeUserUser.GetValueText(ie.OptionaluserUser));
                IeUserUser.FormatIE(ie.OptionaluserUser, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalssVersion != null)
            {
                formatData.BeginIE("SS Version", IeSsVersionIndicator.GetValueText(ie.OptionalssVersion));
                IeSsVersionIndicator.FormatIE(ie.OptionalssVersion, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalclirSuppression != null)
            {
                formatData.BeginIE(IeClirSuppression.GetName(ie.OptionalclirSuppression), IeClirSuppression.GetValueText(ie.OptionalclirSuppression));
                IeClirSuppression.FormatIE(ie.OptionalclirSuppression, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalclirInvocation != null)
            {
                formatData.BeginIE(IeClirInvocation.GetName(ie.OptionalclirInvocation), IeClirInvocation.GetValueText(ie.OptionalclirInvocation));
                IeClirInvocation.FormatIE(ie.OptionalclirInvocation, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalccCapabilities != null)
            {
                formatData.BeginIE("CC Capabilities", IeCallControlCapabilities.GetValueText(ie.OptionalccCapabilities));
                IeCallControlCapabilities.FormatIE(ie.OptionalccCapabilities, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalfacilityAdvancedRecallAlignment != null)
            {
                formatData.BeginIE("Facility (advanced recall alignment)", IeFacility.GetValueText(ie.OptionalfacilityAdvancedRecallAlignment));
                IeFacility.FormatIE(ie.OptionalfacilityAdvancedRecallAlignment, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalfacilityRecallAlignmentNotEssential != null)
            {
                formatData.BeginIE("Facility (recall alignment not essential)", IeFacility.GetValueText(ie.OptionalfacilityRecallAlignmentNotEssential));
                IeFacility.FormatIE(ie.OptionalfacilityRecallAlignmentNotEssential, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalstreamIdentifier != null)
            {
                formatData.BeginIE(IeStreamIdentifier.GetName(ie.OptionalstreamIdentifier), IeStreamIdentifier.GetValueText(ie.OptionalstreamIdentifier));
                IeStreamIdentifier.FormatIE(ie.OptionalstreamIdentifier, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalsupportedCodecs != null)
            {
                formatData.BeginIE(IeSupportedCodecList.GetName(ie.OptionalsupportedCodecs), IeSupportedCodecList.GetValueText(ie.OptionalsupportedCodecs));
                IeSupportedCodecList.FormatIE(ie.OptionalsupportedCodecs, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalredial != null)
            {
                formatData.BeginIE(IeRedial.GetName(ie.Optionalredial), IeRedial.GetValueText(ie.Optionalredial));
                IeRedial.FormatIE(ie.Optionalredial, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSetupIe_MobileStationToNetwork ie)
        {
            string valueText = string.Empty;
            
            return valueText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSetupIe_MobileStationToNetwork ie)
        {
            string ieName = "SetupIe_MobileStationToNetwork";
            
            return ieName;
        }
    }
}
