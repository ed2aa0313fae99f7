namespace NORRIRA.Decoder.Text.L3
{
	using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBSFN_ClusterFrequency_r7
    {
        //===========================================================================================================================
        // Format Methods
        //===========================================================================================================================

        /// <summary>
        /// IE level format.
        /// </summary>
        /// <param name="formatData">The formatData stuff.</param>
        public static void FormatIE(this Messages.L3.IeMBSFN_ClusterFrequency_r7 ie, FormatData formatData, TextDecoderContext context)
        {
        }

        /// <summary>
        /// Gets the value text of the IE.
        /// </summary>
        /// <returns>The value text as a string.</returns>
        public static string GetValueText(this Messages.L3.IeMBSFN_ClusterFrequency_r7 ie)
        {
            string lookupKey = string.Empty;

            lookupKey = string.Format("{0}", ie.MBSFN_ClusterFrequency_r7);
            return lookupKey;
        }

        /// <summary>
        /// Gets the short name of the IE type.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>Stirng of the name.</returns>
        public static string GetName(this Messages.L3.IeMBSFN_ClusterFrequency_r7 ie)
        {
            return "MBSFN_ClusterFrequency_r7";
        }
    }
}
