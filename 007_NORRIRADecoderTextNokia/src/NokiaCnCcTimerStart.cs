using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Text.Nokia.Tables;

namespace NORRIRA.Decoder.Text.Nokia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)38251)]
    [DisplayName("CN CC Timer Start")]

    public static class NokiaCnCcTimerStart
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaCnCcTimerStart message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {

                System.Reflection.MethodInfo messageFormatMethod = Framework.Text.TextUtility.GetFormatMessageMethod("ShortName", System.Reflection.Assembly.GetExecutingAssembly());
                if (messageFormatMethod != null)
                {

                    messageFormatMethod.Invoke(null, new object[]
                      {
                        message,
                        formatData,
                        context
                      });
                }

                formatData.AddField("TI", message.ti);

                formatData.AddField("CC Timer", String.Format("{0} ({1})", message.ccTimer, 

                    CcTimerTableTable.Lookup(message.ccTimer)), new object[0]);
                
            }
        }

        /// <summary>
        /// Reads the data contents and populates the format text.
        /// </summary>
        /// <param name="message">Message to format.</param>
        /// <param name="formatData">Current format text.</param>
        /// <param name="context">Context object.</param>
        /// <returns>Returns true if this object processed the data.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool processedMessage = false;
            NORRIRA.Decoder.Messages.Nokia.NokiaCnCcTimerStart theMessage = message as NORRIRA.Decoder.Messages.Nokia.NokiaCnCcTimerStart;
            if (theMessage != null)
            {
                NokiaCnCcTimerStart.FormatMessage(theMessage, formatData, context);
                processedMessage = true;
            }
            return processedMessage;
        }
    }
}
