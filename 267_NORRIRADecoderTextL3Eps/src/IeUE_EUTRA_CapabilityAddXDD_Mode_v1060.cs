using System;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_EUTRA_CapabilityAddXDD_Mode_v1060  
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_CapabilityAddXDD_Mode_v1060 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalphyLayerParameters_v1060 != null)
            {
                // Begin level 1
                formatData.BeginIE("Phy Layer Parameters v1060", IePhyLayerParameters_v1020.GetValueText(ie.OptionalphyLayerParameters_v1060));
                IePhyLayerParameters_v1020.FormatIE(ie.OptionalphyLayerParameters_v1060, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalfeatureGroupIndRel10_v1060 != null)
            {
                // Begin level 1
                formatData.BeginIE("Feature Group Ind Rel10", IeFeatureGroupIndicatorsRel10.GetValueText(ie.OptionalfeatureGroupIndRel10_v1060));
                IeFeatureGroupIndicatorsRel10.FormatIE(ie.OptionalfeatureGroupIndRel10_v1060, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalinterRAT_ParametersCDMA2000_v1060 != null)
            {
                // Begin level 1
                formatData.BeginIE("Inter RAT Parameters CDMA2000 1x r10", IeIRAT_ParametersCDMA2000_1XRTT_v1020.GetValueText(ie.OptionalinterRAT_ParametersCDMA2000_v1060));
                IeIRAT_ParametersCDMA2000_1XRTT_v1020.FormatIE(ie.OptionalinterRAT_ParametersCDMA2000_v1060, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalinterRAT_ParametersUTRA_TDD_v1060 != null)
            {
                // Begin level 1
                formatData.BeginIE("RAT Parameters UTRA-TDD r10", IeIRAT_ParametersUTRA_TDD_v1020.GetValueText(ie.OptionalinterRAT_ParametersUTRA_TDD_v1060));
                IeIRAT_ParametersUTRA_TDD_v1020.FormatIE(ie.OptionalinterRAT_ParametersUTRA_TDD_v1060, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalExtension != null)
            {
                if (ie.OptionalExtension.OptionalVersionBlock55 != null)
                {
                    if (ie.OptionalExtension.OptionalVersionBlock55.Optionalotdoa_PositioningCapabilities_r10 != null)
                    {
                        // Begin level 2
                        formatData.BeginIE("OTDOA Positioning Capabilities r10", IeOTDOA_PositioningCapabilities_r10.GetValueText(ie.OptionalExtension.OptionalVersionBlock55.Optionalotdoa_PositioningCapabilities_r10));
                        IeOTDOA_PositioningCapabilities_r10.FormatIE(ie.OptionalExtension.OptionalVersionBlock55.Optionalotdoa_PositioningCapabilities_r10, formatData, context);
                        formatData.EndIE();
                    }
                }
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }



            // AUTO-CODER: BEGIN-USERTAG(afterFormatIE)
            // AUTO-CODER: END-USERTAG
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_CapabilityAddXDD_Mode_v1060 ie)
        {

            // AUTO-CODER: BEGIN-USERTAG(beforeGetValueText)
            // AUTO-CODER: END-USERTAG

            return String.Empty;

        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_CapabilityAddXDD_Mode_v1060 ie)
        {

            // AUTO-CODER: BEGIN-USERTAG(beforeGetName)
            // AUTO-CODER: END-USERTAG

            return "UE EUTRA Capability Add XDD Mode v1060";
        }
    }
}
