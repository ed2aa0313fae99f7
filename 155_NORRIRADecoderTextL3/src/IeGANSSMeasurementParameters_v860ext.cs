namespace NORRIRA.Decoder.Text.L3
{
    using global::NORRIRA.Decoder.Framework.Text;
    using global::NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGANSSMeasurementParameters_v860ext
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeGANSSMeasurementParameters_v860ext ie, FormatData formatData, TextDecoderContext context)
        {
           string elementName = string.Empty;
            
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("GANSSMeasurementParameters-v860ext", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.L3.IeGANSSMeasurementParameters_v860ext._sequence_1Element element in ie._sequence_1)
                {
                    formatData.BeginArrayItem(elementName);
                    if (element.OptionalganssIntegerCodePhaseExt != null)
                    {
                        formatData.AddField("ganssIntegerCodePhaseExt", element.OptionalganssIntegerCodePhaseExt);
                    }
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeGANSSMeasurementParameters_v860ext ie)
        {            
            return string.Empty;
        }
        
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeGANSSMeasurementParameters_v860ext ie)
        {
            return "GANSSMeasurementParameters_v860ext";
        }
    }
}
