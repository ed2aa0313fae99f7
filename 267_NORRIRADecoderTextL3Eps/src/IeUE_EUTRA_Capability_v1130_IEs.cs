using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
    /// <summary>
    /// Text formatter extension methods for <see cref="IeUE_EUTRA_Capability_v1130_IEs"/> structures.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_EUTRA_Capability_v1130_IEs
    {
        #region Methods

        /// <summary>
        /// Format a <see cref="IeUE_EUTRA_Capability_v1130_IEs"/> value.
        /// </summary>
        /// <param name="ie">An <see cref="IeUE_EUTRA_Capability_v1130_IEs"/> value.</param>
        /// <param name="formatData">A <see cref="FormatData"/> instance providing context.</param>
        /// <param name="context">A <see cref="TextDecoderContext"/> value providing context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v1130_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("pdcp_Parameters_v1130", IePDCP_Parameters_v1130.GetValueText(ie.pdcp_Parameters_v1130));
            IePDCP_Parameters_v1130.FormatIE(ie.pdcp_Parameters_v1130, formatData, context);
            formatData.EndIE();
            if (ie.OptionalphyLayerParameters_v1130 != null)
            {
                formatData.BeginIE("phyLayerParameters_v1130", IePhyLayerParameters_v1130.GetValueText(ie.OptionalphyLayerParameters_v1130));
                IePhyLayerParameters_v1130.FormatIE(ie.OptionalphyLayerParameters_v1130, formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE("rf_Parameters_v1130", IeRF_Parameters_v1130.GetValueText(ie.rf_Parameters_v1130));
            IeRF_Parameters_v1130.FormatIE(ie.rf_Parameters_v1130, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("measParameters_v1130", IeMeasParameters_v1130.GetValueText(ie.measParameters_v1130));
            IeMeasParameters_v1130.FormatIE(ie.measParameters_v1130, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("interRAT_ParametersCDMA2000_v1130", IeIRAT_ParametersCDMA2000_v1130.GetValueText(ie.interRAT_ParametersCDMA2000_v1130));
            IeIRAT_ParametersCDMA2000_v1130.FormatIE(ie.interRAT_ParametersCDMA2000_v1130, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("otherParameters_r11", IeOther_Parameters_r11.GetValueText(ie.otherParameters_r11));
            IeOther_Parameters_r11.FormatIE(ie.otherParameters_r11, formatData, context);
            formatData.EndIE();
            if (ie.Optionalfdd_Add_UE_EUTRA_Capabilities_v1130 != null)
            {
                formatData.BeginIE("fdd_Add_UE_EUTRA_Capabilities_v1130", IeUE_EUTRA_CapabilityAddXDD_Mode_v1130.GetValueText(ie.Optionalfdd_Add_UE_EUTRA_Capabilities_v1130));
                IeUE_EUTRA_CapabilityAddXDD_Mode_v1130.FormatIE(ie.Optionalfdd_Add_UE_EUTRA_Capabilities_v1130, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaltdd_Add_UE_EUTRA_Capabilities_v1130 != null)
            {
                formatData.BeginIE("tdd_Add_UE_EUTRA_Capabilities_v1130", IeUE_EUTRA_CapabilityAddXDD_Mode_v1130.GetValueText(ie.Optionaltdd_Add_UE_EUTRA_Capabilities_v1130));
                IeUE_EUTRA_CapabilityAddXDD_Mode_v1130.FormatIE(ie.Optionaltdd_Add_UE_EUTRA_Capabilities_v1130, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalnonCriticalExtension != null)
            {
                formatData.BeginIE("nonCriticalExtension", IeUE_EUTRA_Capability_v1170_IEs.GetValueText(ie.OptionalnonCriticalExtension));
                IeUE_EUTRA_Capability_v1170_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
                formatData.EndIE();
            }
        }
        /// <summary>
        /// Gets a textual representation of the value of a <see cref="IeUE_EUTRA_Capability_v1130_IEs"/> value.
        /// </summary>
        /// <param name="ie">An <see cref="IeUE_EUTRA_Capability_v1130_IEs"/> value.</param>
        /// <returns>A <see cref="System.String"/> value.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v1130_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v1130_IEs ie)
        {
            return "UE_EUTRA_Capability_v1130_IEs";
        }

        #endregion Methods
    }
}
