namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Text.SharedUtility;
    
    
    /// <summary>
    /// A IE class that represents the MultiflowConfigurationInfo
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMultiflowConfigurationInfo
    {   
        
        /// <summary>
        /// Decode MultiflowConfigurationInfo IE.
        /// </summary>
        /// <param name="ie">MultiflowConfigurationInfo message instance.</param>
        /// <param name="formatData">Context for formatting text.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMultiflowConfigurationInfo ie, FormatData formatData, TextDecoderContext context)
        {
            string tempString = string.Empty;
            tempString = String.Format("{0}", Tables.MultiflowCellTypeTable.Lookup(ie.cellType));
            formatData.AddField("cellType", tempString);

            if (ie.OptionaltimeReferenceCell != null)
            {
                formatData.BeginIE("timeReferenceCell: true", ie.OptionaltimeReferenceCell.GetValueText());    
                ie.OptionaltimeReferenceCell.FormatIE(formatData, context);
                formatData.EndIE();
            }


        } 

        /// <summary>
        /// Get value text for MultiflowConfigurationInfo IE.
        /// </summary>
        /// <param name="ie">MultiflowConfigurationInfo message instance.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMultiflowConfigurationInfo ie)
        {
            return string.Empty;
        }    
        
        /// <summary>
        /// Get name for MultiflowConfigurationInfo IE.
        /// </summary>
        /// <param name="ie">MultiflowConfigurationInfo message instance.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMultiflowConfigurationInfo ie)
        {
            return "MultiflowConfigurationInfo";
        }

    }

}
