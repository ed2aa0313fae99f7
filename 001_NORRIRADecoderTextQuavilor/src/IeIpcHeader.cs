namespace NORRIRA.Decoder.Text.Quavilor
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Text.Quavilor.Tables;
    using NORRIRA.Decoder.Messages.Quavilor;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// A static class containing the text decoder for the IPC Header
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIpcHeader
    {
        /// <summary>
        /// Decodes and formats the IPC Header information element.
        /// </summary>
        /// <param name="ie">The information element.</param>
        /// <param name="formatData">The format data being populated.</param>
        /// <param name="context">The context in which information element was decoded.</param>
        public static void FormatIE(this Messages.Quavilor.IeIpcHeader ie, FormatData formatData, TextDecoderContext context)
        {
            string ipcLengthName = string.Empty;
            if (context.GetInformationElementBoolean(DecoderContextInformationBoolean.SupportsOnTarget))
            {
                ipcLengthName = "Length";
            }

            string ipcLengthValue = string.Empty;
            if (context.GetInformationElementBoolean(DecoderContextInformationBoolean.SupportsOnTarget))
            {
                ipcLengthValue = string.Format("{0}", ie.Length);
            }

            formatData.AddField(ipcLengthName, ipcLengthValue);

            string msgSeqName = string.Empty;
            if (context.GetInformationElementBoolean(DecoderContextInformationBoolean.SupportsOnTarget))
            {
                msgSeqName = "Msg Seq";
            }

            string msgSeqValue = string.Empty;
            if (context.GetInformationElementBoolean(DecoderContextInformationBoolean.SupportsOnTarget))
            {
                msgSeqValue = string.Format("{0}", ie.MsgSeq);
            }

            formatData.AddField(msgSeqName, msgSeqValue);

            string ackSeqName = string.Empty;
            if (context.GetInformationElementBoolean(DecoderContextInformationBoolean.SupportsOnTarget))
            {
                ackSeqName = "Ack Seq";
            }

            string ackSeqValue = string.Empty;
            if (context.GetInformationElementBoolean(DecoderContextInformationBoolean.SupportsOnTarget))
            {
                ackSeqValue = string.Format("{0}", ie.AckSeq);
            }

            formatData.AddField(ackSeqName, ackSeqValue);

            string mainCmdName = string.Empty;
            if (context.GetInformationElementBoolean(DecoderContextInformationBoolean.SupportsOnTarget))
            {
                mainCmdName = "Main Cmd";
            }

            string mainCmdValue = string.Empty;
            if (context.GetInformationElementBoolean(DecoderContextInformationBoolean.SupportsOnTarget))
            {
                mainCmdValue = string.Format("{0}", ie.MainCmd);
            }

            formatData.AddField(mainCmdName, mainCmdValue);

            string subCmdName = "Sub Cmd";
            string subCmdValue = string.Empty;
            subCmdValue = string.Format("{0}", SubCmdTable.Lookup(ie.subCmd));
            formatData.AddField(subCmdName, subCmdValue);

            formatData.AddField("Cmd Type", ie.CmdType);
        }

        /// <summary>
        /// Gets the information element value text.
        /// </summary>
        /// <param name="ie">The information element.</param>
        /// <returns>Returns string value of information element.</returns>
        public static string GetValueText(this Messages.Quavilor.IeIpcHeader ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name of information element.
        /// </summary>
        /// <param name="ie">The information element.</param>
        /// <returns>Returns name of information element.</returns>
        public static string GetName(this Messages.Quavilor.IeIpcHeader ie)
        {
            return "IPC Header";
        }
    }
}
