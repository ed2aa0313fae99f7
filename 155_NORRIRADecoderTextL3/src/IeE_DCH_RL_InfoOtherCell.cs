/*
 * Renders an E-DCH-RL-InfoOtherCell value into the report. primaryCPICH-Info is always written
 * first as a nested IE. Each of the two optional parts, E-HICH and E-RGCH, is then handled the
 * same way when present. A flat field names the chosen alternative from its choice index: 0 gives
 * the information alternative, 1 gives releaseIndicator, and any other value gives error text. The
 * information payload is nested after that field when it exists. For releaseIndicator nothing
 * beyond the field is formatted.
 */
namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeE_DCH_RL_InfoOtherCell
    {
        /// <summary>
        /// Formats IE E-DCH-RL-InfoOtherCell into XML report.
        /// </summary>
        /// <param name="ie">IE <see cref="IeE_DCH_RL_InfoOtherCell"/></param>
        /// <param name="formatData"><see cref="FormatData"/></param>
        /// <param name="context"><see cref="TextDecoderContext"/></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeE_DCH_RL_InfoOtherCell ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("primaryCPICH-Info", IePrimaryCPICH_Info.GetValueText(ie.primaryCPICH_Info));
            IePrimaryCPICH_Info.FormatIE(ie.primaryCPICH_Info, formatData, context);
            formatData.EndIE();
            // When the E-HICH part is null, neither its selector field nor its payload appears in
            // the report.
            if (ie.Optionale_HICH_Info != null)
            {
                string tempString = string.Empty;
                // For example, _choice_2 of 1 writes the field e-HICH-Info = releaseIndicator.
                // Nothing more is added unless Optionale_HICH_Information is also set.
                if (ie.Optionale_HICH_Info._choice_2 == 0)
                {
                    tempString = "e-HICH-Information";
                }
                else if (ie.Optionale_HICH_Info._choice_2 == 1)
                {
                    tempString = "releaseIndicator";
                }
                else
                {
                    // Any other index is reported as text instead of throwing, so the rest of the
                    // report is still produced.
                    tempString = "ERROR Unknown choice";
                }

                formatData.AddField("e-HICH-Info", tempString);
                // The nested IE is written whenever the information object is non-null,
                // independently of the index read above. The selector field always precedes it in
                // the report.
                if (ie.Optionale_HICH_Info.Optionale_HICH_Information != null)
                {
                    formatData.BeginIE("e-HICH-Information", IeE_HICH_Information.GetValueText(ie.Optionale_HICH_Info.Optionale_HICH_Information));
                    IeE_HICH_Information.FormatIE(ie.Optionale_HICH_Info.Optionale_HICH_Information, formatData, context);
                    formatData.EndIE();
                }
            }

            // This part follows the same pattern for E-RGCH, keyed on _choice_4. Its tempString is
            // a new local, since the earlier one was scoped to the previous block.
            if (ie.Optionale_RGCH_Info != null)
            {
                string tempString = string.Empty;
                if (ie.Optionale_RGCH_Info._choice_4 == 0)
                {
                    tempString = "e-RGCH-Information";
                }
                else if (ie.Optionale_RGCH_Info._choice_4 == 1)
                {
                    tempString = "releaseIndicator";
                }
                else
                {
                    tempString = "ERROR Unknown choice";
                }

                formatData.AddField("e-RGCH-Info", tempString);
                if (ie.Optionale_RGCH_Info.Optionale_RGCH_Information != null)
                {
                    formatData.BeginIE("e-RGCH-Information", IeE_RGCH_Information.GetValueText(ie.Optionale_RGCH_Info.Optionale_RGCH_Information));
                    IeE_RGCH_Information.FormatIE(ie.Optionale_RGCH_Info.Optionale_RGCH_Information, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        /// <summary>
        /// Returns the value of the <see cref="IeE_DCH_RL_InfoOtherCell"/>
        /// </summary>
        /// <param name="ie">IE <see cref="IeE_DCH_RL_InfoOtherCell"/></param>
        /// <returns>Value of IE in text format</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeE_DCH_RL_InfoOtherCell ie)
        {
            // Returns empty because every piece of this IE is written by FormatIE as fields or
            // nested nodes.
            return string.Empty;
        }

        /// <summary>
        /// Returns the name of the <see cref="IeE_DCH_RL_InfoOtherCell"/>
        /// </summary>
        /// <param name="ie">IE <see cref="IeE_DCH_RL_InfoOtherCell"/></param>
        /// <returns>Name of IE</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeE_DCH_RL_InfoOtherCell ie)
        {
            return "E_DCH_RL_InfoOtherCell";
        }
    }
}
