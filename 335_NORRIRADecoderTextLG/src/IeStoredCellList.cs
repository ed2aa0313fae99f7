namespace NORRIRA.Decoder.Text.LG
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.LG;
    using NORRIRA.Decoder.Text.Internal;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeStoredCellList
    {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.LG.IeStoredCellList ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(TextDecBinary.Translator("", 46735), (uint?)(ie.NumberOfCells));
            {
                string itemText = string.Empty;
                if (ie.CellInfo != null)
                {
                    formatData.BeginArray(TextDecBinary.Translator("", 15518), string.Empty);
                    foreach (NORRIRA.Decoder.Messages.LG.IeCellInfoItem item in ie.CellInfo)
                    {
                        formatData.BeginArrayItem(itemText);
                        formatData.BeginIE(IeCellInfoItem.GetName(item), IeCellInfoItem.GetValueText(item));
                        IeCellInfoItem.FormatIE(item, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.LG.IeStoredCellList ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.LG.IeStoredCellList ie)
        {
            return TextDecBinary.Translator("", 26119);
        }
    }
}
