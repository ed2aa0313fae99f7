namespace NORRIRA.Decoder.Text.L3
{
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// L3 message extensions
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRAT_FDD_Info
    {
        /// <summary>
        /// Adds IeRAT_FDD_Info fields to the given <em>formatData</em>.
        /// </summary>
        /// <param name="ie">RAT-FDD-Info.
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.7.82.</param>
        /// <param name="formatData">FormatData to format.</param>
        /// <param name="context">The TextDecoderContext that contains contextual data of text decoder.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRAT_FDD_Info ie, FormatData formatData, TextDecoderContext context)
        {
            string rat_IdentifierString = string.Empty;
            rat_IdentifierString = string.Format("{0}", Tables.RAT_IdentifierTable.Lookup(ie.rat_Identifier));
            formatData.AddField("rat-Identifier", rat_IdentifierString);

			formatData.BeginIE("s-SearchRAT", IeS_SearchQual.GetValueText(ie.s_SearchRAT));
				IeS_SearchQual.FormatIE(ie.s_SearchRAT, formatData, context);
			formatData.EndIE();
            if (ie.Optionals_HCS_RAT != null)
            {
				formatData.BeginIE("s-HCS-RAT", IeS_SearchRXLEV.GetValueText(ie.Optionals_HCS_RAT));
					IeS_SearchRXLEV.FormatIE(ie.Optionals_HCS_RAT, formatData, context);
				formatData.EndIE();
			}
			formatData.BeginIE("s-Limit-SearchRAT", IeS_SearchQual.GetValueText(ie.s_Limit_SearchRAT));
				IeS_SearchQual.FormatIE(ie.s_Limit_SearchRAT, formatData, context);
			formatData.EndIE();
		}

        /// <summary>
        /// Gets string representation of decoded ValueText.
        /// </summary>
        /// <param name="ie">RAT-FDD-Info.
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.7.82.</param>
        /// <returns>Decoded ValueText.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRAT_FDD_Info ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets decoded IeRAT_FDD_Info name.
        /// </summary>
        /// <param name="ie">RAT-FDD-Info.
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.7.82.</param>
        /// <returns>Decoded IeRAT_FDD_Info name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRAT_FDD_Info ie)
        {
            return "RAT_FDD_Info";
        }
    }
}
