namespace NORRIRA.Decoder.Text.L3
{
    using global::NORRIRA.Decoder.Framework.Text;
    using global::NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCSGCellInfoList
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeCSGCellInfoList ie, FormatData formatData, TextDecoderContext context)
        {
           string elementName = string.Empty;
            
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("CSGCellInfoList", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.L3.IeCSGCellInfo element in ie._sequence_1)
                {
                    formatData.BeginArrayItem(elementName);
                        IeCSGCellInfo.FormatIE(element, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeCSGCellInfoList ie)
        {            
            return string.Empty;
        }
        
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeCSGCellInfoList ie)
        {
            return "CSGCellInfoList";
        }
    }
}
