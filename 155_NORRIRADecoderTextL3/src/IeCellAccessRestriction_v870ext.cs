namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using Messages.L3;
    using Framework.Text;
    
    /// <summary>
    /// Decoder for CellAccessRestriction-v870ext
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellAccessRestriction_v870ext
    {
        /// <summary>
        /// Formats the specified CellAccessRestriction_v870ext.
        /// </summary>
        /// <param name="ie">The CellAccessRestriction_v870ext.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE( this Messages.L3.IeCellAccessRestriction_v870ext ie, FormatData formatData, TextDecoderContext context)
        { 
            if(ie.OptionalcellReservedForCSG != null)
            {
                 formatData.BeginIE("cellReservedForCSG: true", Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalcellReservedForCSG));
                Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalcellReservedForCSG, formatData, context); 
                formatData.EndIE();
            }
        }
        /// <summary>
        /// Gets the value text.
        /// </summary>
        /// <param name="ie">The CellAccessRestriction_v870ext.</param>
        /// <returns>The text describing the value of the provided CellAccessRestriction_v870ext</returns>
        public static string GetValueText( this Messages.L3.IeCellAccessRestriction_v870ext ie)
        {
            return string.Empty; 
        }
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <param name="ie">The CellAccessRestriction_v870ext.</param>
        /// <returns>The name of the provided CellAccessRestriction_v870ext</returns>
        public static string GetName( this Messages.L3.IeCellAccessRestriction_v870ext ie)
        {
            return "CellAccessRestriction_v870ext";
        }
    }
}
