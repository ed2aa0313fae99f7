namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    
    
    /// <summary>
    /// Provides extension methods for <see cref="GNSS_AuxiliaryInformationReq"/> IE.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeGNSS_AuxiliaryInformationReq
    {
        /// <summary>
        /// Formats the IE to the supplied format data.
        /// </summary>
        /// <param name="ie">The instance to be extended.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The text decoder context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_AuxiliaryInformationReq ie, FormatData formatData, TextDecoderContext context)
        {
			if (ie.OptionalExtension != null)
				NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
        }

        /// <summary>
        /// Gets the IE's text value that can be displayed in a summary or log list view.
        /// </summary>
        /// <returns>A string containing the IE's value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_AuxiliaryInformationReq ie)
        {
            string value = string.Empty;
            return value;
        }

        /// <summary>
        /// Gets the IE's name that can be displayed in a summary or log list view.
        /// </summary>
        /// <returns>A string containing the IE's name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_AuxiliaryInformationReq ie)
        {
            return "gnss_AuxiliaryInformationReq";
        }
    }
}
