namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    
    
    /// <summary>
    /// IeSplitTFCI_Signalling (Information Element) Text Decoder
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSplitTFCI_Signalling
    {
        /// <summary>
        /// Format Information Element
        /// </summary>
        /// <param name="ie">IeSplitTFCI_Signalling - Information Element to format.</param>
        /// <param name="formatData">Text decoder format data</param>
        /// <param name="context">Text decoder context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSplitTFCI_Signalling ie, FormatData formatData, TextDecoderContext context)
        {
            string sValue;
            if(ie.OptionalsplitType != null)
            {
                sValue = string.Empty;
                sValue = string.Format("{0}", SplitTypeTable.Lookup(ie.OptionalsplitType.Value));
                formatData.AddField("splitType", sValue);
            }
            if(ie.Optionaltfci_Field2_Length != null)
            {
                formatData.AddField("tfci-Field2-Length", ie.Optionaltfci_Field2_Length);
            }
            if (ie.Optionaltfci_Field1_Information != null)
            {
                formatData.BeginIE("tfci-Field1-Information", IeExplicitTFCS_Configuration.GetValueText(ie.Optionaltfci_Field1_Information));
                IeExplicitTFCS_Configuration.FormatIE(ie.Optionaltfci_Field1_Information, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaltfci_Field2_Information != null)
            {
                formatData.BeginIE("tfci-Field2-Information", IeTFCI_Field2_Information.GetValueText(ie.Optionaltfci_Field2_Information));
                IeTFCI_Field2_Information.FormatIE(ie.Optionaltfci_Field2_Information, formatData, context);
                formatData.EndIE();
            }
        }
        
        /// <summary>
        /// GetValueText - Gets the value text from an Information Element
        /// </summary>
        /// <param name="ie">IeSplitTFCI_Signalling - Information Element to get value text from.</param>
        /// <returns>Text string containing decoded value.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSplitTFCI_Signalling ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// GetName - Gets the textual name of the IE
        /// </summary>
        /// <param name="ie"></param>
        /// <returns>Name as text</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSplitTFCI_Signalling ie)
        {
            return "SplitTFCI_Signalling";
        }
    }
}
