namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// Extensions class of IeMacControlHeaderDL.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMacControlHeaderDL
    {
        /// <summary>
        /// Extension method to format IeMacControlHeaderDL to fields.
        /// </summary>
        /// <param name="ie">The IeMacControlHeaderDL to format.</param>
        /// <param name="formatData">A container that structures the results of decoding for displaying on UI.</param>
        /// <param name="context">The contextual information for decoding.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMacControlHeaderDL ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("RRBP", string.Format("({0}) {1}", ie.RRBP, NORRIRA.Decoder.Text.L3.Tables.RRBPTable.Lookup(ie.RRBP)));

            formatData.AddField("S/P", string.Format("({0}) {1}", ie.S_P, NORRIRA.Decoder.Text.L3.Tables.SPTable.Lookup(ie.S_P)));

            formatData.AddField("USF", ie.USF);

            if (ie.OptionalOPT1 != null)
            {
                formatData.AddField("RBSN", ie.OptionalOPT1.RBSN);

                formatData.AddField("RTI", ie.OptionalOPT1.RTI);

                formatData.AddField("FS", string.Format("({0}) {1}", ie.OptionalOPT1.FS, NORRIRA.Decoder.Text.L3.Tables.FSTable.Lookup(ie.OptionalOPT1.FS)));

                formatData.AddField("AC", string.Format("({0}) {1}", ie.OptionalOPT1.AC, NORRIRA.Decoder.Text.L3.Tables.ACTable.Lookup(ie.OptionalOPT1.AC)));

                if (ie.OptionalOPT1.OptionalOPT2 != null)
                {
                    formatData.AddField("PR", ie.OptionalOPT1.OptionalOPT2.PR);

                    formatData.AddField("TFI", ie.OptionalOPT1.OptionalOPT2.TFI);

                    formatData.AddField("D", string.Format("({0}) {1}", ie.OptionalOPT1.OptionalOPT2.D, NORRIRA.Decoder.Text.L3.Tables.DTable.Lookup(ie.OptionalOPT1.OptionalOPT2.D)));

                    if (ie.OptionalOPT1.OptionalOPT2.OptionalOPT2_3 != null)
                    {
                        formatData.AddField("RBSNe", string.Format("({0}) {1}", ie.OptionalOPT1.OptionalOPT2.OptionalOPT2_3.RBSNe, NORRIRA.Decoder.Text.L3.Tables.RBSNeTable.Lookup(ie.OptionalOPT1.OptionalOPT2.OptionalOPT2_3.RBSNe)));

                        formatData.AddField("FSe", string.Format("({0}) {1}", ie.OptionalOPT1.OptionalOPT2.OptionalOPT2_3.FSe, NORRIRA.Decoder.Text.L3.Tables.FSeTable.Lookup(ie.OptionalOPT1.OptionalOPT2.OptionalOPT2_3.FSe)));
                    }
                }
            }
        }

        /// <summary>
        /// Extension method that gets the value text representation.
        /// </summary>
        /// <param name="ie">The IeMacControlHeaderDL to get representation from.</param>
        /// <returns>The text representation.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMacControlHeaderDL ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Extension method to get IE name as displayed on GUI.
        /// </summary>
        /// <param name="ie">The IeMacControlHeaderDL to get representation from.</param>
        /// <returns>The IE name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMacControlHeaderDL ie)
        {
            return "MacControlHeaderDL";
        }
    }
}
