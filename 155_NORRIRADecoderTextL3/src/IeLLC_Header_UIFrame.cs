namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// Extensions class of IeLLC_Header_UIFrame.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLLC_Header_UIFrame
    {
        /// <summary>
        /// Extension method to format IeLLC_Header_UIFrame to fields.
        /// </summary>
        /// <param name="ie">The IeLLC_Header_UIFrame to format.</param>
        /// <param name="formatData">A container that structures the results of decoding for displaying on UI.</param>
        /// <param name="context">The contextual information for decoding.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLLC_Header_UIFrame ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Unconfirmed Sequence Number (N(U))", ie.SeqNumber);

            formatData.AddField("Encryption Mode (E)", string.Format("({0}) {1}", ie.Encryption, NORRIRA.Decoder.Text.L3.Tables.LLC_EncryptionTable.Lookup(ie.Encryption)));

            formatData.AddField("Protected Mode (PM)", string.Format("({0}) {1}", ie.ProtectedMode, NORRIRA.Decoder.Text.L3.Tables.LLC_ProtectedModeTable.Lookup(ie.ProtectedMode)));
        }

        /// <summary>
        /// Extension method that gets the value text representation.
        /// </summary>
        /// <param name="ie">The IeLLC_Header_UIFrame to get representation from.</param>
        /// <returns>The text representation.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLLC_Header_UIFrame ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Extension method to get IE name as displayed on GUI.
        /// </summary>
        /// <param name="ie">The IeLLC_Header_UIFrame to get representation from.</param>
        /// <returns>The IE name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLLC_Header_UIFrame ie)
        {
            return "UI Frame Control Field";
        }
    }
}
