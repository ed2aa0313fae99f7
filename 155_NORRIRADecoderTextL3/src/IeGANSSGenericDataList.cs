namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    
    /// <summary>
    /// AUTO GENERATED BASED ON API DESCRIPTION "GANSSGenericDataList" IE
    /// </summary> 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGANSSGenericDataList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGANSSGenericDataList ie, FormatData formatData, TextDecoderContext context)
        {
            string valText = string.Empty;

            if (ie._sequence_1 != null)
            { 
                formatData.BeginArray("GANSSGenericDataList", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeGANSSGenericData element in ie._sequence_1)
                {
                    formatData.BeginArrayItem(valText);
                    IeGANSSGenericData.FormatIE(element, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGANSSGenericDataList ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGANSSGenericDataList ie)
        {
            return "GANSSGenericDataList";
        }
    }
}
