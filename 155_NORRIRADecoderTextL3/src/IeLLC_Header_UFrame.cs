namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// Extensions class of IeLLC_Header_UFrame.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLLC_Header_UFrame
    {
        /// <summary>
        /// Extension method to format IeLLC_Header_UFrame to fields.
        /// </summary>
        /// <param name="ie">The IeLLC_Header_UFrame to format.</param>
        /// <param name="formatData">A container that structures the results of decoding for displaying on UI.</param>
        /// <param name="context">The contextual information for decoding.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLLC_Header_UFrame ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalUL != null)
            {

                if (ie.OptionalUL.OptionalUL_CMD != null)
                {
                    formatData.AddField("Poll (P)", string.Format("({0}) {1}", ie.OptionalUL.OptionalUL_CMD.Poll, NORRIRA.Decoder.Text.L3.Tables.LLC_PollTable.Lookup(ie.OptionalUL.OptionalUL_CMD.Poll)));

                    formatData.AddField("Unnumbered Function", string.Format("({0}) {1}", ie.OptionalUL.OptionalUL_CMD.UnnumberedCmd, NORRIRA.Decoder.Text.L3.Tables.LLC_UnnumberedCommandTable.Lookup(ie.OptionalUL.OptionalUL_CMD.UnnumberedCmd)));

                }

                if (ie.OptionalUL.OptionalUL_RSP != null)
                {
                    formatData.AddField("Final (F)", string.Format("({0}) {1}", ie.OptionalUL.OptionalUL_RSP.Final, NORRIRA.Decoder.Text.L3.Tables.LLC_FinalTable.Lookup(ie.OptionalUL.OptionalUL_RSP.Final)));

                    formatData.AddField("Unnumbered Function", string.Format("({0}) {1}", ie.OptionalUL.OptionalUL_RSP.UnnumberedRsp, NORRIRA.Decoder.Text.L3.Tables.LLC_UnnumberedResponseTable.Lookup(ie.OptionalUL.OptionalUL_RSP.UnnumberedRsp)));
                }
            }

            if (ie.OptionalDL != null)
            {

                if (ie.OptionalDL.OptionalDL_CMD != null)
                {
                    formatData.AddField("Poll (P)", string.Format("({0}) {1}", ie.OptionalDL.OptionalDL_CMD.Poll, NORRIRA.Decoder.Text.L3.Tables.LLC_PollTable.Lookup(ie.OptionalDL.OptionalDL_CMD.Poll)));

                    formatData.AddField("Unnumbered Function", string.Format("({0}) {1}", ie.OptionalDL.OptionalDL_CMD.UnnumberedCmd, NORRIRA.Decoder.Text.L3.Tables.LLC_UnnumberedCommandTable.Lookup(ie.OptionalDL.OptionalDL_CMD.UnnumberedCmd)));

                }

                if (ie.OptionalDL.OptionalDL_RSP != null)
                {
                    formatData.AddField("Final (F)", string.Format("({0}) {1}", ie.OptionalDL.OptionalDL_RSP.Final, NORRIRA.Decoder.Text.L3.Tables.LLC_FinalTable.Lookup(ie.OptionalDL.OptionalDL_RSP.Final)));

                    formatData.AddField("Unnumbered Function", string.Format("({0}) {1}", ie.OptionalDL.OptionalDL_RSP.UnnumberedRsp, NORRIRA.Decoder.Text.L3.Tables.LLC_UnnumberedResponseTable.Lookup(ie.OptionalDL.OptionalDL_RSP.UnnumberedRsp)));
                }
            }
        }

        /// <summary>
        /// Extension method that gets the value text representation.
        /// </summary>
        /// <param name="ie">The IeLLC_Header_UFrame to get representation from.</param>
        /// <returns>The text representation.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLLC_Header_UFrame ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Extension method to get IE name as displayed on GUI.
        /// </summary>
        /// <param name="ie">The IeLLC_Header_UFrame to get representation from.</param>
        /// <returns>The IE name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLLC_Header_UFrame ie)
        {
            return "U Frame Control Field";
        }
    }
}
