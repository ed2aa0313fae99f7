using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NORRIRA.Decoder.Text.Nokia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)38370)]
    [DisplayName("EUTRAN L1 HARQ Status")]

    public static class NokiaEutranL1HarqStatus
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaEutranL1HarqStatus message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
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

                string valueText = string.Empty;
                if (message.CrntiCw1Received != null)
                {
                    formatData.BeginArray("Crnti Cw1 Received", string.Empty);
                    foreach (byte value in message.CrntiCw1Received)
                    {
                        valueText = string.Format("{0}", value);
                        formatData.BeginArrayItem(valueText);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }

                valueText = string.Empty;
                if (message.CrntiCw2Received != null)
                {
                    formatData.BeginArray("Crnti Cw2 Received", string.Empty);
                    foreach (byte value in message.CrntiCw2Received)
                    {
                        valueText = string.Format("{0}", value);
                        formatData.BeginArrayItem(valueText);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }

                valueText = string.Empty;
                if (message.CrntiCw1Nack != null)
                {
                    formatData.BeginArray("Crnti Cw1 Nack", string.Empty);
                    foreach (byte value in message.CrntiCw1Nack)
                    {
                        valueText = string.Format("{0}", value);
                        formatData.BeginArrayItem(valueText);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }

                valueText = string.Empty;
                if (message.CrntiCw2Nack != null)
                {
                    formatData.BeginArray("Crnti Cw2 Nack", string.Empty);
                    foreach (byte value in message.CrntiCw2Nack)
                    {
                        valueText = string.Format("{0}", value);
                        formatData.BeginArrayItem(valueText);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }

                formatData.AddField("Temp Crnti Rec", message.TempCrntiRec);
                formatData.AddField("Temp Crnti Err", message.TempCrntiErr);

                valueText = string.Empty;
                if (message.PuschTransmissions != null)
                {
                    formatData.BeginArray("Pusch Transmissions", string.Empty);
                    foreach (byte value in message.PuschTransmissions)
                    {
                        valueText = string.Format("{0}", value);
                        formatData.BeginArrayItem(valueText);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }

                valueText = string.Empty;
                if (message.PhichReceivedNack != null)
                {
                    formatData.BeginArray("Phich Received Nack", string.Empty);
                    foreach (byte value in message.PhichReceivedNack)
                    {
                        valueText = string.Format("{0}", value);
                        formatData.BeginArrayItem(valueText);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }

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
            NORRIRA.Decoder.Messages.Nokia.NokiaEutranL1HarqStatus theMessage = message as NORRIRA.Decoder.Messages.Nokia.NokiaEutranL1HarqStatus;
            if (theMessage != null)
            {
                NokiaEutranL1HarqStatus.FormatMessage(theMessage, formatData, context);
                processedMessage = true;
            }
            return processedMessage;
        }
    } 
}
