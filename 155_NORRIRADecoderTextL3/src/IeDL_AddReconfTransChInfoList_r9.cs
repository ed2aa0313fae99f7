namespace NORRIRA.Decoder.Text.L3
{
	using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_AddReconfTransChInfoList_r9
    {
        //===========================================================================================================================
        // Format Methods
        //===========================================================================================================================

        /// <summary>
        /// IE level format.
        /// </summary>
        /// <param name="formatData">The formatData stuff.</param>
        public static void FormatIE(this Messages.L3.IeDL_AddReconfTransChInfoList_r9 ie, FormatData formatData, TextDecoderContext context)
        {
            string lookupKey = string.Empty;

            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("DL-AddReconfTransChInfoList-r9", (object)string.Empty);

                foreach (var tmp in ie._sequence_1)
                {
                    formatData.BeginArrayItem(lookupKey);
                    IeDL_AddReconfTransChInformation_r9.FormatIE(tmp, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        /// <summary>
        /// Gets the value text of the IE.
        /// </summary>
        /// <returns>The value text as a string.</returns>
        public static string GetValueText(this Messages.L3.IeDL_AddReconfTransChInfoList_r9 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the short name of the IE type.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>Stirng of the name.</returns>
        public static string GetName(this Messages.L3.IeDL_AddReconfTransChInfoList_r9 ie)
        {
            return "DL_AddReconfTransChInfoList_r9";
        }
    }
}
