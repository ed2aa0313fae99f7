using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
    /// <summary>
    /// Text formatter extension methods for <see cref="IePhyLayerParameters_v1020"/> structures.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePhyLayerParameters_v1020
    {
        #region Methods

        /// <summary>
        /// Format a <see cref="IePhyLayerParameters_v1020"/> value.
        /// </summary>
        /// <param name="ie">An <see cref="IePhyLayerParameters_v1020"/> value.</param>
        /// <param name="formatData">A <see cref="FormatData"/> instance providing context.</param>
        /// <param name="context">A <see cref="TextDecoderContext"/> value providing context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IePhyLayerParameters_v1020 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionaltwoAntennaPortsForPUCCH_r10 != null)
            {
                formatData.BeginIE("twoAntennaPortsForPUCCH_r10", IeDummyIE.GetValueText(ie.OptionaltwoAntennaPortsForPUCCH_r10));
                IeDummyIE.FormatIE(ie.OptionaltwoAntennaPortsForPUCCH_r10, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaltm9_With_8Tx_FDD_r10 != null)
            {
                formatData.BeginIE("tm9_With_8Tx_FDD_r10", IeDummyIE.GetValueText(ie.Optionaltm9_With_8Tx_FDD_r10));
                IeDummyIE.FormatIE(ie.Optionaltm9_With_8Tx_FDD_r10, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalpmi_Disabling_r10 != null)
            {
                formatData.BeginIE("pmi_Disabling_r10", IeDummyIE.GetValueText(ie.Optionalpmi_Disabling_r10));
                IeDummyIE.FormatIE(ie.Optionalpmi_Disabling_r10, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalcrossCarrierScheduling_r10 != null)
            {
                formatData.BeginIE("crossCarrierScheduling_r10", IeDummyIE.GetValueText(ie.OptionalcrossCarrierScheduling_r10));
                IeDummyIE.FormatIE(ie.OptionalcrossCarrierScheduling_r10, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalsimultaneousPUCCH_PUSCH_r10 != null)
            {
                formatData.BeginIE("simultaneousPUCCH_PUSCH_r10", IeDummyIE.GetValueText(ie.OptionalsimultaneousPUCCH_PUSCH_r10));
                IeDummyIE.FormatIE(ie.OptionalsimultaneousPUCCH_PUSCH_r10, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmultiClusterPUSCH_WithinCC_r10 != null)
            {
                formatData.BeginIE("multiClusterPUSCH_WithinCC_r10", IeDummyIE.GetValueText(ie.OptionalmultiClusterPUSCH_WithinCC_r10));
                IeDummyIE.FormatIE(ie.OptionalmultiClusterPUSCH_WithinCC_r10, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalnonContiguousUL_RA_WithinCC_List_r10 != null)
            {
                formatData.BeginIE("nonContiguousUL_RA_WithinCC_List_r10", IeNonContiguousUL_RA_WithinCC_List_r10.GetValueText(ie.OptionalnonContiguousUL_RA_WithinCC_List_r10));
                IeNonContiguousUL_RA_WithinCC_List_r10.FormatIE(ie.OptionalnonContiguousUL_RA_WithinCC_List_r10, formatData, context);
                formatData.EndIE();
            }
        }
        /// <summary>
        /// Gets a textual representation of the value of a <see cref="IePhyLayerParameters_v1020"/> value.
        /// </summary>
        /// <param name="ie">An <see cref="IePhyLayerParameters_v1020"/> value.</param>
        /// <returns>A <see cref="System.String"/> value.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IePhyLayerParameters_v1020 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IePhyLayerParameters_v1020 ie)
        {
            return "PhyLayerParameters_v1020";
        }

        #endregion Methods
    }
}
