using System.ComponentModel;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using IMessage = NORRIRA.DataModel.Message;
using TvpMessageIdentifications = NORRIRA.IdentityRepository.MessageIdentity;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(TvpMessageIdentifications.CellSearcherA2)]
    [DisplayName("Cell Searcher (A2)")]
    public static class TvpCellSearcherA2
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpCellSearcherA2 message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod =
                    TextUtility.GetFormatMessageMethod(
                        "NORRIRA.Decoder.Text.BraneNia.TvpCellSearcherA2",
                        Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });

                formatData.BeginIE(IeLID_Delay_t.GetName(message.delay), IeLID_Delay_t.GetValueText(message.delay));
                {
                    IeLID_Delay_t.FormatIE(message.delay, formatData, context);
                }
                formatData.EndIE();
                formatData.AddField("Code Group", message.CodeGroup);
                formatData.AddField("Scrambling Code", message.PrimaryScramblingCode);
                formatData.AddField("Metric", message.CandidateMetricFromStage3);

            }
        }
        #region IMessageTextFormatter Members

        /// <summary>
        /// Implementation of the IMessageTextFormatter.FormatMessage interface that can format the specific message.
        /// </summary>
        /// <param name="message">Message to format as text.</param>
        /// <param name="formatData">Output receiver of formatted text.</param>
        /// <param name="context">Interpretation context.</param>
        /// <returns>True, if the <c>message</c> was a supported type and has been formatted.</returns>
        public static bool FormatMessage(IMessage message, FormatData formatData, TextDecoderContext context)
        {
            bool Tsm_Textformat = false;
            NORRIRA.Decoder.Messages.BraneNia.TvpCellSearcherA2 try_cast_Source = message as NORRIRA.Decoder.Messages.BraneNia.TvpCellSearcherA2;
            if (try_cast_Source != null)
            {
                FormatMessage(try_cast_Source, formatData, context);
                Tsm_Textformat = true;
            }
            return Tsm_Textformat;
        }
        #endregion

    }
}
