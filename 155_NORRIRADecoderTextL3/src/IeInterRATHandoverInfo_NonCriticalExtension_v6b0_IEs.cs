namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;

    /// <summary>
    /// 3GPP TS 25.331, IeInterRATHandoverInfo_NonCriticalExtension_v6b0_IEs
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterRATHandoverInfo_NonCriticalExtension_v6b0_IEs
    {
        /// <summary>
        /// Individually Format the InformationElement
        /// </summary>
        /// <param name="ie">Information Element</param>
        /// <param name="formatData">Format Data</param>
        /// <param name="context">Decoding Context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_NonCriticalExtension_v6b0_IEs ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE("interRATHandoverInfo-v6b0ext", IeInterRATHandoverInfo_v6b0ext_IEs.GetValueText(ie.interRATHandoverInfo_v6b0ext));
            IeInterRATHandoverInfo_v6b0ext_IEs.FormatIE(ie.interRATHandoverInfo_v6b0ext, formatData, context);
            formatData.EndIE();
            // Generating code for optional element of sequence
            // This particular Element Choice is: v6e0NonCriticalExtensions

            if( ie.Optionalv6e0NonCriticalExtensions != null)
            {
            formatData.BeginIE("interRATHandoverInfo-v6e0ext", IeInterRATHandoverInfo_v6e0ext_IEs.GetValueText(ie.Optionalv6e0NonCriticalExtensions.interRATHandoverInfo_v6e0ext));
            IeInterRATHandoverInfo_v6e0ext_IEs.FormatIE(ie.Optionalv6e0NonCriticalExtensions.interRATHandoverInfo_v6e0ext, formatData, context);
            formatData.EndIE();
            // Generating code for optional element of sequence
            // This particular Element Choice is: v770NonCriticalExtensions

            if( ie.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions != null)
            {
            formatData.BeginIE("interRATHandoverInfo-v770ext", IeInterRATHandoverInfo_v770ext_IEs.GetValueText(ie.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.interRATHandoverInfo_v770ext));
            IeInterRATHandoverInfo_v770ext_IEs.FormatIE(ie.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.interRATHandoverInfo_v770ext, formatData, context);
            formatData.EndIE();
            // Generating code for optional element of sequence
            // This particular Element Choice is: v790nonCriticalExtensions

            if( ie.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790nonCriticalExtensions != null)
            {
            formatData.BeginIE("interRATHandoverInfo-v790ext", IeInterRATHandoverInfo_v790ext_IEs.GetValueText(ie.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790nonCriticalExtensions.interRATHandoverInfo_v790ext));
            IeInterRATHandoverInfo_v790ext_IEs.FormatIE(ie.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790nonCriticalExtensions.interRATHandoverInfo_v790ext, formatData, context);
            formatData.EndIE();
            // Generating code for optional element of sequence
            // This particular Element Choice is: v860NonCriticalExtensions

            if( ie.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790nonCriticalExtensions.Optionalv860NonCriticalExtensions != null)
            {
            formatData.BeginIE("interRATHandoverInfo-v860ext", IeInterRATHandoverInfo_v860ext_IEs.GetValueText(ie.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790nonCriticalExtensions.Optionalv860NonCriticalExtensions.interRATHandoverInfo_v860ext));
            IeInterRATHandoverInfo_v860ext_IEs.FormatIE(ie.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790nonCriticalExtensions.Optionalv860NonCriticalExtensions.interRATHandoverInfo_v860ext, formatData, context);
            formatData.EndIE();
            // Generating code for optional element of sequence
            // This particular Element Choice is: v880NonCriticalExtensions

            if( ie.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790nonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions != null)
            {
            formatData.BeginIE("interRATHandoverInfo-v880ext", IeInterRATHandoverInfo_v880ext_IEs.GetValueText(ie.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790nonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions.interRATHandoverInfo_v880ext));
            IeInterRATHandoverInfo_v880ext_IEs.FormatIE(ie.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790nonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions.interRATHandoverInfo_v880ext, formatData, context);
            formatData.EndIE();
            // Generating code for optional element of sequence
            // This particular Element Choice is: v920NonCriticalExtensions

            if( ie.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790nonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions.Optionalv920NonCriticalExtensions != null)
            {
            formatData.BeginIE("interRATHandoverInfo-v920ext", IeInterRATHandoverInfo_v920ext_IEs.GetValueText(ie.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790nonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions.Optionalv920NonCriticalExtensions.interRATHandoverInfo_v920ext));
            IeInterRATHandoverInfo_v920ext_IEs.FormatIE(ie.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790nonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions.Optionalv920NonCriticalExtensions.interRATHandoverInfo_v920ext, formatData, context);
            formatData.EndIE();
            // Generating code for optional element of sequence
            // This particular Element Choice is: v8b0NonCriticalExtensions

            if( ie.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790nonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv8b0NonCriticalExtensions != null)
            {
            formatData.BeginIE("interRATHandoverInfo-v8b0ext", IeInterRATHandoverInfo_v8b0ext_IEs.GetValueText(ie.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790nonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv8b0NonCriticalExtensions.interRATHandoverInfo_v8b0ext));
            IeInterRATHandoverInfo_v8b0ext_IEs.FormatIE(ie.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790nonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv8b0NonCriticalExtensions.interRATHandoverInfo_v8b0ext, formatData, context);
            formatData.EndIE();
            // Generating code for optional element of sequence
            // This particular Element Choice is: v950NonCriticalExtensions

            if( ie.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790nonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv8b0NonCriticalExtensions.Optionalv950NonCriticalExtensions != null)
            {
            formatData.BeginIE("interRATHandoverInfo-v950ext", IeInterRATHandoverInfo_v950ext_IEs.GetValueText(ie.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790nonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv8b0NonCriticalExtensions.Optionalv950NonCriticalExtensions.interRATHandoverInfo_v950ext));
            IeInterRATHandoverInfo_v950ext_IEs.FormatIE(ie.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790nonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv8b0NonCriticalExtensions.Optionalv950NonCriticalExtensions.interRATHandoverInfo_v950ext, formatData, context);
            formatData.EndIE();
            // Generating code for optional element of sequence
            // This particular Element Choice is: va40NonCriticalExtensions

            if( ie.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790nonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv8b0NonCriticalExtensions.Optionalv950NonCriticalExtensions.Optionalva40NonCriticalExtensions != null)
            {
            formatData.BeginIE("interRATHandoverInfo-va40ext", IeInterRATHandoverInfo_va40ext_IEs.GetValueText(ie.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790nonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv8b0NonCriticalExtensions.Optionalv950NonCriticalExtensions.Optionalva40NonCriticalExtensions.interRATHandoverInfo_va40ext));
            IeInterRATHandoverInfo_va40ext_IEs.FormatIE(ie.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790nonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv8b0NonCriticalExtensions.Optionalv950NonCriticalExtensions.Optionalva40NonCriticalExtensions.interRATHandoverInfo_va40ext, formatData, context);
            formatData.EndIE();
            // Generating code for optional element of sequence
            // This particular Element Choice is: va80NonCriticalExtensions

            if( ie.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790nonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv8b0NonCriticalExtensions.Optionalv950NonCriticalExtensions.Optionalva40NonCriticalExtensions.Optionalva80NonCriticalExtensions != null)
            {
            formatData.BeginIE("interRATHandoverInfo-va80ext", IeInterRATHandoverInfo_va80ext_IEs.GetValueText(ie.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790nonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv8b0NonCriticalExtensions.Optionalv950NonCriticalExtensions.Optionalva40NonCriticalExtensions.Optionalva80NonCriticalExtensions.interRATHandoverInfo_va80ext));
            IeInterRATHandoverInfo_va80ext_IEs.FormatIE(ie.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790nonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv8b0NonCriticalExtensions.Optionalv950NonCriticalExtensions.Optionalva40NonCriticalExtensions.Optionalva80NonCriticalExtensions.interRATHandoverInfo_va80ext, formatData, context);
            formatData.EndIE();
            // Generating code for optional element of sequence
            // This particular Element Choice is: vb50NonCriticalExtensions

            if( ie.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790nonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv8b0NonCriticalExtensions.Optionalv950NonCriticalExtensions.Optionalva40NonCriticalExtensions.Optionalva80NonCriticalExtensions.Optionalvb50NonCriticalExtensions != null)
            {
            formatData.BeginIE("interRATHandoverInfo-vb50ext", IeInterRATHandoverInfo_vb50ext_IEs.GetValueText(ie.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790nonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv8b0NonCriticalExtensions.Optionalv950NonCriticalExtensions.Optionalva40NonCriticalExtensions.Optionalva80NonCriticalExtensions.Optionalvb50NonCriticalExtensions.interRATHandoverInfo_vb50ext));
            IeInterRATHandoverInfo_vb50ext_IEs.FormatIE(ie.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790nonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv8b0NonCriticalExtensions.Optionalv950NonCriticalExtensions.Optionalva40NonCriticalExtensions.Optionalva80NonCriticalExtensions.Optionalvb50NonCriticalExtensions.interRATHandoverInfo_vb50ext, formatData, context);
            formatData.EndIE();
            // Generating code for optional element of sequence
            // This particular Element Choice is: vb70NonCriticalExtensions

            if( ie.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790nonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv8b0NonCriticalExtensions.Optionalv950NonCriticalExtensions.Optionalva40NonCriticalExtensions.Optionalva80NonCriticalExtensions.Optionalvb50NonCriticalExtensions.Optionalvb70NonCriticalExtensions != null)
            {
            formatData.BeginIE("interRATHandoverInfo-vb70ext", IeInterRATHandoverInfo_vb70ext_IEs.GetValueText(ie.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790nonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv8b0NonCriticalExtensions.Optionalv950NonCriticalExtensions.Optionalva40NonCriticalExtensions.Optionalva80NonCriticalExtensions.Optionalvb50NonCriticalExtensions.Optionalvb70NonCriticalExtensions.interRATHandoverInfo_vb70ext));
            IeInterRATHandoverInfo_vb70ext_IEs.FormatIE(ie.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790nonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv8b0NonCriticalExtensions.Optionalv950NonCriticalExtensions.Optionalva40NonCriticalExtensions.Optionalva80NonCriticalExtensions.Optionalvb50NonCriticalExtensions.Optionalvb70NonCriticalExtensions.interRATHandoverInfo_vb70ext, formatData, context);
            formatData.EndIE();
            }   // IfInitializedCheck
            }   // IfInitializedCheck
            }   // IfInitializedCheck
            }   // IfInitializedCheck
            }   // IfInitializedCheck
            }   // IfInitializedCheck
            }   // IfInitializedCheck
            }   // IfInitializedCheck
            }   // IfInitializedCheck
            }   // IfInitializedCheck
            }   // IfInitializedCheck
            }   // IfInitializedCheck
        } // FormatIE

        /// <summary>
        /// Individually Retrieve the Value Text for the InformationElement
        /// </summary>
        /// <param name="ie">Information Element</param>
        /// <returns>Decoded Text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_NonCriticalExtension_v6b0_IEs ie)
        {
            return string.Empty;
        } // GetValueText

        /// <summary>
        /// Retrieve the name of this InformationElement
        /// </summary>
        /// <param name="ie">Information Element</param>
        /// <returns>The Expected Name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_NonCriticalExtension_v6b0_IEs ie)
        {
            return "InterRATHandoverInfo_NonCriticalExtension_v6b0_IEs";
        } // GetName
    } // IeInterRATHandoverInfo_NonCriticalExtension_v6b0_IEs
}
