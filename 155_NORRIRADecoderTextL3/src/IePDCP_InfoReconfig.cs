namespace NORRIRA.Decoder.Text.L3
{
	using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePDCP_InfoReconfig
    {
        //===========================================================================================================================
        // Format Methods
        //===========================================================================================================================

        /// <summary>
        /// IE level format.
        /// </summary>
        /// <param name="formatData">The formatData stuff.</param>
        public static void FormatIE(this Messages.L3.IePDCP_InfoReconfig ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("pdcp-Info", IePDCP_Info.GetValueText(ie.pdcp_Info));
            IePDCP_Info.FormatIE(ie.pdcp_Info, formatData, context);
            formatData.EndIE();

            formatData.AddField("dummy", (object)ie.dummy);
        }

        /// <summary>
        /// Gets the value text of the IE.
        /// </summary>
        /// <returns>The value text as a string.</returns>
        public static string GetValueText(this Messages.L3.IePDCP_InfoReconfig ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the short name of the IE type.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>Stirng of the name.</returns>
        public static string GetName(this Messages.L3.IePDCP_InfoReconfig ie)
        {
            return "PDCP_InfoReconfig";
        }
    }
}
