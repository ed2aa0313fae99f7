using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.OnDevicePolqa;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.OnDevicePolqa.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.OnDevicePolqa
{
    /// <summary>
    /// Decoder for the message OnDevicePolqaLogStateReport"
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("POLQA Log State Report")]
    [Message(MessageIdentity.OnDevicePolqaLogStateReport)]

    public static class OnDevicePolqaLogStateReport
    {
        /// <summary>
        /// Decodes the message "FormatMessageOnDevicePolqaLogStateReport"
        /// </summary>
        /// <param name="message">The message</param>
        /// <param name="formatData">The text formatter </param>
        /// <param name="context">The context</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDevicePolqa.OnDevicePolqaLogStateReport message, FormatData formatData, TextDecoderContext context)
        {

            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.BeginIE(IeUeTimestamp.GetName(message.time), IeUeTimestamp.GetValueText(message.time));
                IeUeTimestamp.FormatIE(message.time, formatData, context);
                formatData.EndIE();
                string stringMeasurementMode = string.Empty;
                stringMeasurementMode = string.Format("{0}", PolqaMeasurementModeTable.Lookup(message.MeasurementMode));
                formatData.AddField("Measurement Mode", stringMeasurementMode);
                string stringState = string.Empty;
                stringState = string.Format("{0}", PolqaLogStateTable.Lookup(message.state));
                formatData.AddField("State", stringState);
            }
        }

        /// <summary>
        /// Invokes the 'FormatMessage' for the message 'OnDevicePolqaLogStateReport'.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The <see cref="FormatData"/> interface.</param>
        /// <param name="context">The <see cref="TextDecoderContext"/> interface.</param>
        /// <returns><code>true</code> if the 'FormatMessage' function exists.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;

            NORRIRA.Decoder.Messages.OnDevicePolqa.OnDevicePolqaLogStateReport inst = message as NORRIRA.Decoder.Messages.OnDevicePolqa.OnDevicePolqaLogStateReport;

            if (inst != null)
            {
                NORRIRA.Decoder.Text.OnDevicePolqa.OnDevicePolqaLogStateReport.FormatMessage(inst, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
