using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
    /// <summary>
    /// IePUSCH_ConfigDedicated_v1020 text formatting class.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePUSCH_ConfigDedicated_v1020
    {
        #region Public Methods

        /// <summary>
        /// Formats the IEs into textual form.
        /// </summary>
        /// <param name="ie">The IE to be formatted.</param>
        /// <param name="formatData">The formatted data.</param>
        /// <param name="context">The TEXT decoder context.</param>
        public static void FormatIE(
             this NORRIRA.Decoder.Messages.L3Eps.IePUSCH_ConfigDedicated_v1020 ie, FormatData formatData, TextDecoderContext context)
        {
            // Decode the IE: IePUSCH_ConfigDedicated_v1020
            if (ie.OptionalbetaOffsetMC_r10 != null)
            {
                formatData.AddField(
                    EncryptedStrings.Get("", 8759), ie.OptionalbetaOffsetMC_r10.betaOffset_ACK_Index_MC_r10);
                formatData.AddField(
                    EncryptedStrings.Get("", 40242), ie.OptionalbetaOffsetMC_r10.betaOffset_RI_Index_MC_r10);
                formatData.AddField(
                    EncryptedStrings.Get("", 63176), ie.OptionalbetaOffsetMC_r10.betaOffset_CQI_Index_MC_r10);
            }

            if (ie.OptionalgroupHoppingDisabled_r10 != null)
            {
                formatData.BeginIE(
                    EncryptedStrings.Get("", 29027), IeDummyIE.GetValueText(ie.OptionalgroupHoppingDisabled_r10));
                IeDummyIE.FormatIE(ie.OptionalgroupHoppingDisabled_r10, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaldmrs_WithOCC_Activated_r10 != null)
            {
                formatData.BeginIE(
                    EncryptedStrings.Get("", 47524), IeDummyIE.GetValueText(ie.Optionaldmrs_WithOCC_Activated_r10));
                IeDummyIE.FormatIE(ie.Optionaldmrs_WithOCC_Activated_r10, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Gets the value of the field from the IE.
        /// </summary>
        /// <param name="ie">The IE to be formatted.</param>
        /// <returns>The string which represents the value of IE.</returns>
        public static string GetValueText(
             this NORRIRA.Decoder.Messages.L3Eps.IePUSCH_ConfigDedicated_v1020 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name of the field from the IE.
        /// </summary>
        /// <param name="ie">The IE to be formatted.</param>
        /// <returns>The string which represents the name of IE.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IePUSCH_ConfigDedicated_v1020 ie)
        {
            return EncryptedStrings.Get("", 39779);
        }

        #endregion
    }
}
