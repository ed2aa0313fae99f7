namespace NORRIRA.Decoder.Text.L3
{
	using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeHS_DSCH_PagingSystemInformation_TDD128
    {
        //===========================================================================================================================
        // Format Methods
        //===========================================================================================================================

        /// <summary>
        /// IE level format.
        /// </summary>
        /// <param name="formatData">The formatData stuff.</param>
        public static void FormatIE(this Messages.L3.IeHS_DSCH_PagingSystemInformation_TDD128 ie, FormatData formatData, TextDecoderContext context)
        {
            string lookupKey = string.Empty;

            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("pich-ForHsdschList", (object)string.Empty);

                foreach (var tmp in ie._sequence_1)
                {
                    formatData.BeginArrayItem(lookupKey);
                    IePICH_ForHSDPASupportedPaging_TDD128.FormatIE(tmp, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

            formatData.AddField("dtch-DCCH-reception-window-size", (object)ie.dtch_DCCH_reception_window_size);

            if (ie.Optionalpcch_InformationList != null)
            {
                formatData.BeginIE("pcch-InformationList", IePCCH_InformationList.GetValueText(ie.Optionalpcch_InformationList));
                IePCCH_InformationList.FormatIE(ie.Optionalpcch_InformationList, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Gets the value text of the IE.
        /// </summary>
        /// <returns>The value text as a string.</returns>
        public static string GetValueText(this Messages.L3.IeHS_DSCH_PagingSystemInformation_TDD128 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the short name of the IE type.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>Stirng of the name.</returns>
        public static string GetName(this Messages.L3.IeHS_DSCH_PagingSystemInformation_TDD128 ie)
        {
            return "HS_DSCH_PagingSystemInformation_TDD128";
        }
    }
}
