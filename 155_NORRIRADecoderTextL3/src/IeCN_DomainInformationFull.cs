namespace NORRIRA.Decoder.Text.L3
{
	using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCN_DomainInformationFull
    {
        //===========================================================================================================================
        // Format Methods
        //===========================================================================================================================

        /// <summary>
        /// IE level format.
        /// </summary>
        /// <param name="formatData">The formatData stuff.</param>
        public static void FormatIE(this Messages.L3.IeCN_DomainInformationFull ie, FormatData formatData, TextDecoderContext context)
        {
            string lookupKey = string.Empty;

            lookupKey = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.CN_DomainIdentityTable.Lookup(ie.cn_DomainIdentity));
            formatData.AddField("cn-DomainIdentity", lookupKey);

            formatData.BeginIE("cn-DomainSpecificNAS-Info", IeNAS_SystemInformationGSM_MAP.GetValueText(ie.cn_DomainSpecificNAS_Info));
            IeNAS_SystemInformationGSM_MAP.FormatIE(ie.cn_DomainSpecificNAS_Info, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("cn-DRX-CycleLengthCoeff", IeCN_DRX_CycleLengthCoefficient.GetValueText(ie.cn_DRX_CycleLengthCoeff));
            IeCN_DRX_CycleLengthCoefficient.FormatIE(ie.cn_DRX_CycleLengthCoeff, formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// Gets the value text of the IE.
        /// </summary>
        /// <returns>The value text as a string.</returns>
        public static string GetValueText(this Messages.L3.IeCN_DomainInformationFull ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the short name of the IE type.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>Stirng of the name.</returns>
        public static string GetName(this Messages.L3.IeCN_DomainInformationFull ie)
        {
            return "CN_DomainInformationFull";
        }
    }
}
