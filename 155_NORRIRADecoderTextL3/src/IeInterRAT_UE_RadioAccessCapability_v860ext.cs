namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;

    #region Information Element IeInterRAT_UE_RadioAccessCapability_v860ext [774]
    ///<summary>Extension methods for IeInterRAT_UE_RadioAccessCapability_v860ext to allow it to be formatted for text output.</summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterRAT_UE_RadioAccessCapability_v860ext
    {
        /// <summary>Formats the information element for text output.</summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterRAT_UE_RadioAccessCapability_v860ext ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.Optionaleutra_RadioAccessCapability != null)
            {
                formatData.BeginIE("eutra-RadioAccessCapability", IeEUTRA_RadioAccessCapability.GetValueText(ie.Optionaleutra_RadioAccessCapability));
                IeEUTRA_RadioAccessCapability.FormatIE(ie.Optionaleutra_RadioAccessCapability, formatData, context);
                formatData.EndIE();
            }
        }
        /// <summary>Gets the information element as a single line string.</summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterRAT_UE_RadioAccessCapability_v860ext ie)
        {
            string messageText = string.Empty;
            return messageText;
        }

        /// <summary>Gets the information element name.</summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterRAT_UE_RadioAccessCapability_v860ext ie)
        {
            return "InterRAT_UE_RadioAccessCapability_v860ext";
        }
    }
    #endregion 
}
