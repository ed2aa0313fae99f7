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
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(TvpMessageIdentifications.CombinedDpchSirForSynch)]
    [DisplayName("Combined DPCH SIR for Synch")]
    public static class TvpCombinedDpchSirForSynch
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpCombinedDpchSirForSynch message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod =
                    TextUtility.GetFormatMessageMethod(
                        "NORRIRA.Decoder.Text.BraneNia.TvpCombinedDpchSirForSynch",
                        Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });

                if (message.SIRList != null)
                {
                    formatData.BeginArray("Combined SIR List", string.Empty);

                    foreach (NORRIRA.Decoder.Messages.BraneNia.TvpCombinedDpchSirForSynch.SIRListElement SIR_pair in message.SIRList)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        formatData.AddField("Comb SIR 40msHigh (dB)", string.Format("{0}", TvpTextUtility.CombinedSirForSynchValueToText(SIR_pair.SIR_Value40msHigh.value_x1K)));
                        formatData.AddField("Comb SIR 160msHigh (dB)", string.Format("{0}", TvpTextUtility.CombinedSirForSynchValueToText(SIR_pair.SIR_Value160msHigh.value_x1K)));
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();

                }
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
            NORRIRA.Decoder.Messages.BraneNia.TvpCombinedDpchSirForSynch try_cast_Source = message as NORRIRA.Decoder.Messages.BraneNia.TvpCombinedDpchSirForSynch;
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
