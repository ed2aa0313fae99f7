namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    
    /// <summary>
    /// Returns IE values
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeE_DPDCH_Reference_E_TFCIList_r7
    {
        /// <summary>
        /// Adds the IE fields to the format data
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeE_DPDCH_Reference_E_TFCIList_r7 ie, FormatData formatData, TextDecoderContext context)
        {
            string buffIE;
            buffIE = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("E-DPDCH-Reference-E-TFCIList-r7", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeE_DPDCH_Reference_E_TFCI_r7 ieE_DPDCH_Reference_E_TFCI_r7 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(buffIE);
                    IeE_DPDCH_Reference_E_TFCI_r7.FormatIE(ieE_DPDCH_Reference_E_TFCI_r7, formatData,context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Return the IE value
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeE_DPDCH_Reference_E_TFCIList_r7 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Return the IE name
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeE_DPDCH_Reference_E_TFCIList_r7 ie)
        {
            return "E_DPDCH_Reference_E_TFCIList_r7";
        }
    }
}
