namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
    
    /// <summary>
    /// A IE class that represents the DGANSSSignalInformationList-v920ext
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeDGANSSSignalInformationList_v920ext
    {   
        
        /// <summary>
        /// Decode DGANSSSignalInformationList_v920ext IE.
        /// </summary>
        /// <param name="ie">DGANSSSignalInformationList_v920ext message instance.</param>
        /// <param name="formatData">Context for formatting text.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDGANSSSignalInformationList_v920ext ie, FormatData formatData, TextDecoderContext context)
        {
            string tempString = string.Empty;

            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("DGANSSSignalInformationList-v920ext", string.Empty);
                foreach(var item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(tempString);
                    item.FormatIE(formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

        } 

        /// <summary>
        /// Get value text for DGANSSSignalInformationList_v920ext IE.
        /// </summary>
        /// <param name="ie">DGANSSSignalInformationList_v920ext message instance.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDGANSSSignalInformationList_v920ext ie)
        {
            return string.Empty;
        }    
        
        /// <summary>
        /// Get name for DGANSSSignalInformationList_v920ext IE.
        /// </summary>
        /// <param name="ie">DGANSSSignalInformationList_v920ext message instance.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDGANSSSignalInformationList_v920ext ie)
        {
            return "DGANSSSignalInformationList_v920ext";
        }

    }

}
