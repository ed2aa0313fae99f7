namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;    
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Messages.L3;
    
    /// <summary>
    /// The auto generated text generation class for the inforamtion element SegCount
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSegCount
    {
        /// <summary>
        /// Format the given value to the FormatData using the provided name field.
        /// </summary>
        /// <param name="ie">the input IeSegCount information element</param>
        /// <param name="formatData">the output FormatData</param>        
        /// <param name="context">A context how and what information should be generated.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSegCount ie, FormatData formatData, TextDecoderContext context)
        {                          
        }

        /// <summary>
        /// Retrieve the text representation of the IE just like the combination of GetName and GetText methods
        /// </summary>
        /// <param name="ie">the input IeSegCount information element</param>
        /// <returns>the text of the given IE</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSegCount ie)
        {
           string text = string.Empty;        
        
           text = string.Format("{0}", ie.SegCount);
        
           return text;
        }
        
        /// <summary>
        /// Retrieve the name representation of the given IE
        /// </summary>
        /// <param name="ie">the input IeSegCount information element</param>
        /// <returns>the name of the given IE</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSegCount ie)
        {
            return "SegCount";
        }
    }
}
