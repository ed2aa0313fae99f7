using System;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using IMessage = NORRIRA.DataModel.Message;
using TvpMessageIdentifications = NORRIRA.IdentityRepository.MessageIdentity;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(TvpMessageIdentifications.CombinedDpchSirForPowerControl)]
    [DisplayName("Combined DPCH SIR For Power Control")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class TvpCombinedDpchSirForPowerControl
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpCombinedDpchSirForPowerControl message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod =
                    TextUtility.GetFormatMessageMethod(
                        "NORRIRA.Decoder.Text.BraneNia.TvpCombinedDpchSirForPowerControl",
                        Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });

                if (message.SIRList != null)
                {
                    formatData.BeginArray("Combined SIR List", string.Empty);

                    foreach (NORRIRA.Decoder.Messages.BraneNia.TvpCombinedDpchSirForPowerControl.SIRListElement sirListElement in message.SIRList)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        formatData.AddField("Comb_inst_SIR (dB)", string.Format("{0}", 10 * Math.Log10((double)(sirListElement.Combined_inst_SIR.value_x1M) / 1000000)));
                        formatData.AddField("Comb_filt_SIR (dB)", string.Format("{0}", 10 * Math.Log10((double)(sirListElement.Combined_filt_SIR.value_x1M) / 1000000)));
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
            NORRIRA.Decoder.Messages.BraneNia.TvpCombinedDpchSirForPowerControl try_cast_Source = message as NORRIRA.Decoder.Messages.BraneNia.TvpCombinedDpchSirForPowerControl;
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
