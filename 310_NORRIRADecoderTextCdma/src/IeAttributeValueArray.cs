namespace NORRIRA.Decoder.Text.Cdma
{
    using NORRIRA.Decoder.Text.Cdma;
    using NORRIRA.Decoder.Text.Cdma.Tables;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Framework;
    using System.Text;

    /// <summary>
    /// type IeAttributeValueArray for text formatter
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAttributeValueArray
    {
        /// <summary>
        /// Format IE with specific text view style
        /// </summary>
        /// <param name="ie"></param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeAttributeValueArray ie, FormatData formatData, TextDecoderContext context)
        {
            string name = string.Empty;
            if (ie.AttributeValueArray != null)
            {
                formatData.BeginArray("AttributeValueArray", string.Empty);
                foreach (byte AttributeValueArray_item in ie.AttributeValueArray)
                {
                    name = string.Format("{0}", AttributeValueArray_item);
                    formatData.BeginArrayItem(name);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Get value text of the IE
        /// </summary>
        /// <param name="ie"></param>
        /// <returns></returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeAttributeValueArray ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get name of the IE
        /// </summary>
        /// <param name="ie"></param>
        /// <returns></returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeAttributeValueArray ie)
        {
            return "AttributeValueArray";
        }
        
        
    }
}
