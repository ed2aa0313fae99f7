namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;

    /// <summary>
    /// 3GPP TS 25.331, IeSRB_InformationSetupList2
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSRB_InformationSetupList2
    {
        /// <summary>
        /// Individually Format the InformationElement
        /// </summary>
        /// <param name="ie">Information Element</param>
        /// <param name="formatData">Format Data</param>
        /// <param name="context">Decoding Context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSRB_InformationSetupList2 ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {            
            string arrayName = string.Empty;
            if (ie._sequence_1 != null)
            {
            formatData.BeginArray("SRB-InformationSetupList2", string.Empty);
            foreach(NORRIRA.Decoder.Messages.L3.IeSRB_InformationSetup asn1Sequence in ie._sequence_1)
            {
                formatData.BeginArrayItem(arrayName);
            IeSRB_InformationSetup.FormatIE(asn1Sequence, formatData, context);
            formatData.EndArrayItem();
            }

            formatData.EndArray();
            } // IfInitializedCheck
        }

        /// <summary>
        /// Individually Retrieve the Value Text for the InformationElement
        /// </summary>
        /// <param name="ie">Information Element</param>
        /// <returns>Decoded Text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSRB_InformationSetupList2 ie)
        {
            return string.Empty;
        } // GetValueText

        /// <summary>
        /// Retrieve the name of this InformationElement
        /// </summary>
        /// <param name="ie">Information Element</param>
        /// <returns>The Expected Name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSRB_InformationSetupList2 ie)
        {
            return "SRB_InformationSetupList2";
        } // GetName
    } // IeSRB_InformationSetupList2
}
