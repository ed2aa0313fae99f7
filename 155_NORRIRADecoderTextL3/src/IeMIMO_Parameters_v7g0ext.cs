namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using Messages.L3;
    using Framework.Text;
    
    /// <summary>
    /// Decoder for MIMO-Parameters-v7g0ext
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMIMO_Parameters_v7g0ext
    {
        /// <summary>
        /// Formats the specified MIMO_Parameters_v7g0ext.
        /// </summary>
        /// <param name="ie">The MIMO_Parameters_v7g0ext.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE( this Messages.L3.IeMIMO_Parameters_v7g0ext ie, FormatData formatData, TextDecoderContext context)
        { 
            if(ie.OptionalprecodingWeightSetRestriction != null)
            {
                 formatData.BeginIE("precodingWeightSetRestriction: true", Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalprecodingWeightSetRestriction));
                Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalprecodingWeightSetRestriction, formatData, context); 
                formatData.EndIE();
            }
        }
        /// <summary>
        /// Gets the value text.
        /// </summary>
        /// <param name="ie">The MIMO_Parameters_v7g0ext.</param>
        /// <returns>The text describing the value of the provided MIMO_Parameters_v7g0ext</returns>
        public static string GetValueText( this Messages.L3.IeMIMO_Parameters_v7g0ext ie)
        {
            return string.Empty; 
        }
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <param name="ie">The MIMO_Parameters_v7g0ext.</param>
        /// <returns>The name of the provided MIMO_Parameters_v7g0ext</returns>
        public static string GetName( this Messages.L3.IeMIMO_Parameters_v7g0ext ie)
        {
            return "MIMO_Parameters_v7g0ext";
        }
    }
}
