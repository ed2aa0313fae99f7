using System;
using System.Text;
using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Text.JalmeVik.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.JalmeVik
{
    [DisplayName("LTE Signal Strength Change Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.JalmeVikLteSignalStrength)]
    public static class JalmeVikLteSignalStrength
    {
        /// <summary>
        /// Perform the actual format of the message text string.
        /// </summary>
        /// <param name="message">The NORRIRA.Decoder.Messages.JalmeVik.JalmeVikLteSignalStrength message to format.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The text decoder context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.JalmeVik.JalmeVikLteSignalStrength message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageInfo = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageInfo != null)
                    //Call the base class FormatMessage method to add all the common message header data like timestamp, channel, version, etc.
                    formatMessageInfo.Invoke(null, new object[] { message, formatData, context });

                string LteRsSinr_STRING;
                if (message.LteRssi == 85)
                    LteRsSinr_STRING = "Not Valid";
                else
                    LteRsSinr_STRING = String.Format("{0}", message.LteRssi);
                formatData.AddField("LteRssi", LteRsSinr_STRING);

                string LteRsrp_STRING = String.Empty;
                if (message.LteRsrp == Int32.MaxValue)
                    LteRsrp_STRING = "Not Valid";
                else
                    LteRsrp_STRING = String.Format("{0}", message.LteRsrp);
                formatData.AddField("LteRsrp", LteRsrp_STRING);

                string LteRsrq_STRING;
                if (message.LteRsrq == -2147483647)
                    LteRsrq_STRING = "Not Valid";
                else
                    LteRsrq_STRING = String.Format("{0}", message.LteRsrq);
                formatData.AddField("LteRsrq", LteRsrq_STRING);

                string LteRssnr_STRING = String.Empty;
                if (message.LteRssnr == 214748364)
                    LteRssnr_STRING = "Not Valid";
                else
                    LteRssnr_STRING = String.Format("{0}", message.LteRssnr);
                formatData.AddField("LteRssnr", LteRssnr_STRING);
            }
        }

        /// <summary>
        /// Converts a <see cref="NORRIRA.DataModel.Message"/> to a <see cref="NORRIRA.Decoder.Framework.Text.FormatData"/> object.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The text decoder context.</param>
        /// <returns>True if the message was formatted, false otherwise.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            if (message is NORRIRA.Decoder.Messages.JalmeVik.JalmeVikLteSignalStrength)
            {
                FormatMessage(message as NORRIRA.Decoder.Messages.JalmeVik.JalmeVikLteSignalStrength, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
