namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;    
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Messages.L3;
    
    /// <summary>
    /// The auto generated text generation class for the inforamtion element TFCI_Field2_Information
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTFCI_Field2_Information
    {
        /// <summary>
        /// Format the given value to the FormatData using the provided name field.
        /// </summary>
        /// <param name="ie">the input IeTFCI_Field2_Information information element</param>
        /// <param name="formatData">the output FormatData</param>        
        /// <param name="context">A context how and what information should be generated.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTFCI_Field2_Information ie, FormatData formatData, TextDecoderContext context)
        {
            string name = string.Empty;
            if (ie._choice_2 == 0)
            {
                name = "tfci-Range";
            }
            else if (ie._choice_2 == 1)
            {
                name = "explicit-config";
            }
            else
            {
                name = "ERROR Unknown choice";
            }
            formatData.AddField("TFCI-Field2-Information", name);
            if (ie.Optionaltfci_Range != null)
            {            
                formatData.BeginIE("tfci-Range", IeTFCI_RangeList.GetValueText(ie.Optionaltfci_Range));
                IeTFCI_RangeList.FormatIE(ie.Optionaltfci_Range, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalexplicit_config != null)
            {            
                formatData.BeginIE("explicit-config", IeExplicitTFCS_Configuration.GetValueText(ie.Optionalexplicit_config));
                IeExplicitTFCS_Configuration.FormatIE(ie.Optionalexplicit_config, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Retrieve the text representation of the IE just like the combination of GetName and GetText methods
        /// </summary>
        /// <param name="ie">the input IeTFCI_Field2_Information information element</param>
        /// <returns>the text of the given IE</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTFCI_Field2_Information ie)
        {
           return string.Empty;
        }
        
        /// <summary>
        /// Retrieve the name representation of the given IE
        /// </summary>
        /// <param name="ie">the input IeTFCI_Field2_Information information element</param>
        /// <returns>the name of the given IE</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTFCI_Field2_Information ie)
        {
            return "TFCI_Field2_Information";
        }
    }
}
