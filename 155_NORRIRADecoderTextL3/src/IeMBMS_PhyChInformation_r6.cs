using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Contains support methods for IE MBMS_PhyChInformation_r6
    /// 3GPP 25.331 section 10.3.5.27c
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_PhyChInformation_r6
    {
        #region Public methods
        /// <summary>
        /// Returns a string representation of the IE content
        /// </summary>
        /// <param name="ie">Reference to the IE</param>
        /// <param name="formatData">Container for the formatted message data</param>
        /// <param name="context">Context</param>
        public static void FormatIE(this Messages.L3.IeMBMS_PhyChInformation_r6 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("mbms-CommonPhyChIdentity", NORRIRA.Decoder.Text.L3.IeMBMS_CommonPhyChIdentity.GetValueText( ie.mbms_CommonPhyChIdentity) );
            NORRIRA.Decoder.Text.L3.IeMBMS_CommonPhyChIdentity.FormatIE( ie.mbms_CommonPhyChIdentity, formatData, context );
            formatData.EndIE();

            formatData.BeginIE("secondaryCCPCHInfo-MBMS", NORRIRA.Decoder.Text.L3.IeSecondaryCCPCHInfo_MBMS_r6.GetValueText( ie.secondaryCCPCHInfo_MBMS) );
            NORRIRA.Decoder.Text.L3.IeSecondaryCCPCHInfo_MBMS_r6.FormatIE( ie.secondaryCCPCHInfo_MBMS, formatData, context );
            formatData.EndIE();
        }

        /// <summary>
        /// Returns a string representation of the IE value
        /// </summary>
        /// <param name="ie">Reference to the IE</param>
        /// <returns>String representation of the IE value</returns>
        public static string GetValueText(this Messages.L3.IeMBMS_PhyChInformation_r6 ie)
        {
            string s = String.Empty;
            return s;
        }

        /// <summary>
        /// Returns a string representation of the IE
        /// </summary>
        /// <param name="ie">Reference to the IE</param>
        /// <returns>String representation of IE</returns>
        public static string GetName(this Messages.L3.IeMBMS_PhyChInformation_r6 ie)
        {
            return "MBMS_PhyChInformation_r6";
        }
        #endregion
    }
}
