namespace NORRIRA.Decoder.Text.Drt
{
    using Framework.Text;    
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    /// IeDcdDlBurstProfileMtFec Message Content
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeDcdDlBurstProfileMtFec
    {
        /// <summary>
        /// Prints IE Fields to Log
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDcdDlBurstProfileMtFec ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(IeCodingType.GetName(ie.CodingTypeInfo), IeCodingType.GetValueText(ie.CodingTypeInfo));
            IeCodingType.FormatIE(ie.CodingTypeInfo, formatData, context);
            formatData.EndIE();
            formatData.AddField("DIUC", ((object)(ie.Diuc)));
            formatData.AddField("FEC Ind", ((object)(ie.FecInd)));
            if(ie.OptionalFecEnabled != null)
            {
                formatData.AddField("FEC", ((object)(ie.OptionalFecEnabled.Fec)));
            }
        }

        /// <summary>
        /// Gets the value text for this message (that which will appear next to the message name).
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDcdDlBurstProfileMtFec ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the message name to be displayed as the section header.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDcdDlBurstProfileMtFec ie)
        {
            return "DCD DL Burst Profile - Main TLV - FEC";
        }
    }
}
