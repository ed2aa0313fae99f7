namespace NORRIRA.Decoder.Text.Pritatro
{
    #region Using Directives
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Reflection;

    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.Pritatro;
    using NORRIRA.Decoder.Framework.Text;
    #endregion


    /// <summary>
    /// This class decodes a Pritatro Harq Header Report message.
    /// </summary>
    [Message(MessageIdentity.PritatroHarqHeaderReports)]
    [DisplayName("HARQ Header Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PritatroHarqHeaderReport
    {
        #region Private Methods

        private static void FormatMessage(NORRIRA.Decoder.Messages.Pritatro.PritatroHarqHeaderReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo appendDataInfo = TextUtility.GetFormatMessageMethod("FormatMessageL3Header", Assembly.GetExecutingAssembly());
                if (null != appendDataInfo)
                {
                    appendDataInfo.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("NrOfHsDschFrames", message.NrOfHsDschFrames);
                if (null != message.HsDschFrames)
                {
                    formatData.BeginArray("HsDschFramesList", string.Empty);
                    
                    foreach (NORRIRA.Decoder.Messages.Pritatro.PritatroHarqHeaderReport.HsDschFramesElement list in message.HsDschFrames)
                    {
                        string hsDschName = string.Format("HS_DSCH_{0}", list.HsDsch >> 6);
                        formatData.BeginArrayItem(hsDschName);
                        formatData.AddField("FrameLength", list.FrameLength);
                        formatData.EndArrayItem();
                    }
                    
                    formatData.EndArray();
                }
                IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
            }
        }

        #endregion


        #region Public Methods

        /// <summary>
        /// Formats a "Pritatro Harq Header Report" message.
        /// </summary>
        /// <param name="message">The received data to format.</param>
        /// <param name="formatData">The <see cref="FormatData"/> where the formatted message should be saved.</param>
        /// <param name="context">The <see cref="TextDecoderContext"/> holding the context for this formatting session.</param>
        /// <returns>A <see cref="bool"/> indicating if the message was recognized and formatted.</returns>
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormatted = false;
            NORRIRA.Decoder.Messages.Pritatro.PritatroHarqHeaderReport dlUsRealTimeData = message as NORRIRA.Decoder.Messages.Pritatro.PritatroHarqHeaderReport;

            if (null != dlUsRealTimeData)
            {
                FormatMessage(dlUsRealTimeData, formatData, context);
                isFormatted = true;
            }

            return isFormatted;
        }

        #endregion
    }
}
