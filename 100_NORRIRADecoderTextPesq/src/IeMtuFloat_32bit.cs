namespace NORRIRA.Decoder.Text.Pesq
{
    using System.CodeDom.Compiler;
	
    
    using Framework.Text;

    /// <summary>
    /// Extension methods of type MtuFloat32
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMtuFloat_32bit
    {
        /// <summary>
        /// This function will return the value of the IE as a string
        /// </summary>
        /// <param name="ie">The IE itself</param>
        /// <returns>Return the value an empty string if the value is meant for formatting children</returns>
        public static string GetValueText(this Messages.Pesq.IeMtuFloat_32bit ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// This function will return the name of the IE
        /// </summary>
        /// <param name="ie">The IE itself</param>
        /// <returns>Return the name of the IE</returns>
        public static string GetName(this Messages.Pesq.IeMtuFloat_32bit ie)
        {
            return "Internal MTU";
        }
        
        /// <summary>
        /// Format Float32Bit
        /// </summary>
        /// <param name="ie">Float32Bit to format</param>
        /// <param name="formatData">Formatter</param>
        /// <param name="context">Context</param>
        public static void FormatIE(this Messages.Pesq.IeMtuFloat_32bit ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Value", ie.Value);
        }
    }
}
