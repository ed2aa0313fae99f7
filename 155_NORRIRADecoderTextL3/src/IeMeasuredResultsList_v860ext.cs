namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasuredResultsList_v860ext
    {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasuredResultsList_v860ext ie, FormatData formatData, TextDecoderContext context)
        {
            // Start sequence of IEs representation
            string ii = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("MeasuredResultsList-v860ext", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeMeasuredResultsList_v860ext._sequence_1Element elem in ie._sequence_1)
                {
                    formatData.BeginArrayItem(ii);
                    // Start optional IE representation
                    if (elem.OptionalmeasuredResults != null)
                    {
                        // Start sequence IE representation
                        formatData.BeginIE("measuredResults", IeMeasuredResults_v860ext.GetValueText(elem.OptionalmeasuredResults));
                        IeMeasuredResults_v860ext.FormatIE(elem.OptionalmeasuredResults, formatData, context);
                        formatData.EndIE();
                    }
                    // Close optional IE representation
                    formatData.EndArrayItem();
                }
                // Close each SEQUENCE OF element representation
                formatData.EndArray();
            }
            // Close SEQUENCE OF IEs representation
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasuredResultsList_v860ext ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasuredResultsList_v860ext ie)
        {
            return "MeasuredResultsList_v860ext";
        }
    }
}
