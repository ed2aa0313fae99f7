using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3Eps
{
    // IeUE_EUTRA_CapabilityAddXDD_Mode_r9
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_EUTRA_CapabilityAddXDD_Mode_r9
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_CapabilityAddXDD_Mode_r9 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalphyLayerParameters_r9 != null)
            {
                formatData.BeginIE("phyLayerParameters-r9", IePhyLayerParameters.GetValueText(ie.OptionalphyLayerParameters_r9));
                IePhyLayerParameters.FormatIE(ie.OptionalphyLayerParameters_r9, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalfeatureGroupIndicators_r9 != null)
            {
                formatData.BeginIE("featureGroupIndicators-r9", IeFeatureGroupIndicators.GetValueText(ie.OptionalfeatureGroupIndicators_r9));
                IeFeatureGroupIndicators.FormatIE(ie.OptionalfeatureGroupIndicators_r9, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalfeatureGroupIndRel9Add_r9 != null)
            {
                formatData.BeginIE("featureGroupIndRel9Add-r9", IeFeatureGroupIndicatorsRel9Additions.GetValueText(ie.OptionalfeatureGroupIndRel9Add_r9));
                IeFeatureGroupIndicatorsRel9Additions.FormatIE(ie.OptionalfeatureGroupIndRel9Add_r9, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalinterRAT_ParametersGERAN_r9 != null)
            {
                formatData.BeginIE("interRAT-ParametersGERAN-r9", IeIRAT_ParametersGERAN.GetValueText(ie.OptionalinterRAT_ParametersGERAN_r9));
                IeIRAT_ParametersGERAN.FormatIE(ie.OptionalinterRAT_ParametersGERAN_r9, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalinterRAT_ParametersUTRA_r9 != null)
            {
                formatData.BeginIE("interRAT-ParametersUTRA-r9", IeIRAT_ParametersUTRA_v920.GetValueText(ie.OptionalinterRAT_ParametersUTRA_r9));
                IeIRAT_ParametersUTRA_v920.FormatIE(ie.OptionalinterRAT_ParametersUTRA_r9, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalinterRAT_ParametersCDMA2000_r9 != null)
            {
                formatData.BeginIE("interRAT-ParametersCDMA2000-r9", IeIRAT_ParametersCDMA2000_1XRTT_v920.GetValueText(ie.OptionalinterRAT_ParametersCDMA2000_r9));
                IeIRAT_ParametersCDMA2000_1XRTT_v920.FormatIE(ie.OptionalinterRAT_ParametersCDMA2000_r9, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalneighCellSI_AcquisitionParameters_r9 != null)
            {
                formatData.BeginIE("neighCellSI-AcquisitionParameters-r9", IeNeighCellSI_AcquisitionParameters_r9.GetValueText(ie.OptionalneighCellSI_AcquisitionParameters_r9));
                IeNeighCellSI_AcquisitionParameters_r9.FormatIE(ie.OptionalneighCellSI_AcquisitionParameters_r9, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalExtension != null)
            {
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_CapabilityAddXDD_Mode_r9 ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_CapabilityAddXDD_Mode_r9 ie)
        {
            return "UE-EUTRA-Capability-v9e0-IEs";
        }
    }
    
}
