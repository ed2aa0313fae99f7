using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    
    /// <summary>
    /// Code generator for L3 Formatter file
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRadioBearerReconfiguration_vaa0ext_IEs
    {
        /// <summary>
        /// Format ie implementation.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_vaa0ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalum_RLC_ReEstablishmentRBList != null)
            {
                formatData.BeginIE("um-RLC-ReEstablishmentRBList", IeRB_IdentityList.GetValueText(ie.Optionalum_RLC_ReEstablishmentRBList));
                IeRB_IdentityList.FormatIE(ie.Optionalum_RLC_ReEstablishmentRBList, formatData, context);
                formatData.EndIE();
            }

        }

        /// <summary>
        /// Get the NamedValue text representation.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_vaa0ext_IEs ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the Name to display in the Tree.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_vaa0ext_IEs ie)
        {
            return "RadioBearerReconfiguration_vaa0ext_IEs";
        }
    }
}
