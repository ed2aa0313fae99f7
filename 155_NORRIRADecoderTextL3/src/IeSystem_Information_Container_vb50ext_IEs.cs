namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;

    /// <summary>
    /// 3GPP TS 25.331, IeSystem_Information_Container_vb50ext_IEs
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSystem_Information_Container_vb50ext_IEs
    {
        /// <summary>
        /// Individually Format the InformationElement
        /// </summary>
        /// <param name="ie">Information Element</param>
        /// <param name="formatData">Format Data</param>
        /// <param name="context">Decoding Context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSystem_Information_Container_vb50ext_IEs ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            // Generating code for optional element of sequence
            // This particular Element Choice is: sysInfoType22

            if( ie.OptionalsysInfoType22 != null)
            {
            formatData.BeginIE("sysInfoType22", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicOctetString.GetValueText(ie.OptionalsysInfoType22.sysInfoType22));
            NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicOctetString.FormatIE(ie.OptionalsysInfoType22.sysInfoType22, formatData, context);
            formatData.EndIE();
            }   // IfInitializedCheck
        } // FormatIE

        /// <summary>
        /// Individually Retrieve the Value Text for the InformationElement
        /// </summary>
        /// <param name="ie">Information Element</param>
        /// <returns>Decoded Text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSystem_Information_Container_vb50ext_IEs ie)
        {
            return string.Empty;
        } // GetValueText

        /// <summary>
        /// Retrieve the name of this InformationElement
        /// </summary>
        /// <param name="ie">Information Element</param>
        /// <returns>The Expected Name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSystem_Information_Container_vb50ext_IEs ie)
        {
            return "System_Information_Container_vb50ext_IEs";
        } // GetName
    } // IeSystem_Information_Container_vb50ext_IEs
}
