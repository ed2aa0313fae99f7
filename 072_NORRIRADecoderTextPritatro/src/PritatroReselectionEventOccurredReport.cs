namespace NORRIRA.Decoder.Text.Pritatro
{
    #region Using Directives
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Reflection;

    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.Pritatro;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.Pritatro.Tables;
    #endregion


    /// <summary>
    /// This class decodes a Pritatro Reselection Event Occurred Report message.
    /// </summary>
    [Message(MessageIdentity.PritatroReselectionEventOccurredReports)]
    [DisplayName("Reselection Event Occurred Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PritatroReselectionEventOccurredReport
    {
        #region Private Methods
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pritatro.PritatroReselectionEventOccurredReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo appendDataInfo = TextUtility.GetFormatMessageMethod("FormatMessageL3Header", Assembly.GetExecutingAssembly());
                if (null != appendDataInfo)
                {
                    appendDataInfo.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("New_RAT", string.Format("{0} ({1})", message.NewRat, PritatroRatTable.Lookup(message.NewRat)));
                formatData.AddField("New Freq", message.NewFreq);
                formatData.AddField("NewCode", message.NewCode);
                formatData.AddField("Old_RAT", string.Format("{0} ({1})", message.OldRat, PritatroRatTable.Lookup(message.OldRat)));
                formatData.AddField("Old_Freq", message.OldFreq);
                formatData.AddField("OldCode", message.OldCode);

                IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
            }
        }
        #endregion


        #region Public Methods

        /// <summary>
        /// Formats a "Pritatro Reselection Event Occurred Report" message.
        /// </summary>
        /// <param name="message">The received data to format.</param>
        /// <param name="formatData">The <see cref="FormatData"/> where the formatted message should be saved.</param>
        /// <param name="context">The <see cref="TextDecoderContext"/> holding the context for this formatting session.</param>
        /// <returns>A <see cref="bool"/> indicating if the message was recognized and formatted.</returns>
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormatted = false;
            NORRIRA.Decoder.Messages.Pritatro.PritatroReselectionEventOccurredReport mResOccurredInfo = message as NORRIRA.Decoder.Messages.Pritatro.PritatroReselectionEventOccurredReport;

            if (null != mResOccurredInfo)
            {
                FormatMessage(mResOccurredInfo, formatData, context);
                isFormatted = true;
            }

            return isFormatted;
        }
        #endregion
    }
}
