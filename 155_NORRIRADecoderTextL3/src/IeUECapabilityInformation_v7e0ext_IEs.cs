namespace NORRIRA.Decoder.Text.L3
{
    #region Using Directives
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.SharedUtility;
    #endregion

    #region IeUECapabilityInformation_v7e0ext_IEs Extension
    /// <summary>
    /// UECapabilityInformation_v7e0ext_IEs of L3_RRC Information Element. 10.3.3.43  UE capability information.  This message is used for the UE to transfer UE capability information to UTRAN.
    /// Extension methods for the custom object: IeUECapabilityInformation_v7e0ext_IEs
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUECapabilityInformation_v7e0ext_IEs
    {
        #region FormatIE(FormatData,TextDecoderContext) Method
        /// <summary>
        /// Prose for the Information Element: UECapabilityInformation-v7e0ext-IEs
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUECapabilityInformation_v7e0ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
			formatData.BeginIE("ue-RadioAccessCapability", IeUE_RadioAccessCapability_v7e0ext.GetValueText(ie.ue_RadioAccessCapability));
			IeUE_RadioAccessCapability_v7e0ext.FormatIE(ie.ue_RadioAccessCapability, formatData, context);
			formatData.EndIE();
        }
        #endregion

        #region AsString(TextDecoderContext) Method
        /// <summary>
        /// Prose for the Information Element: UECapabilityInformation-v7e0ext-IEs
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUECapabilityInformation_v7e0ext_IEs ie)
		{
			//Default is no display for the C# custom object type
			return String.Empty;
		}
		#endregion
		
        #region GetName(TextDecoderContext) Method
        /// <summary>
        /// Prose for the Information Element: UECapabilityInformation-v7e0ext-IEs
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUECapabilityInformation_v7e0ext_IEs ie)
		{
			return "UECapabilityInformation_v7e0ext_IEs";
		}
		#endregion
		
    }
    #endregion
}
