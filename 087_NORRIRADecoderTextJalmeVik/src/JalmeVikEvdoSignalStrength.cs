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
    [DisplayName("EVDO Signal Strength Change Report")]
    [MessageAttribute(MessageIdentity.JalmeVikEvdoSignalStrength)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class JalmeVikEvdoSignalStrength
    {
        /// <summary>
        /// Perform the actual format of the message text string.
        /// </summary>
        /// <param name="message">The NORRIRA.Decoder.Messages.JalmeVik.JalmeVikEvdoSignalStrength message to format.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The text decoder context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.JalmeVik.JalmeVikEvdoSignalStrength message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMessageInfo = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageInfo != null)
                    //Call the base class FormatMessage method to add all the common message header data like timestamp, channel, version, etc.
                    formatMessageInfo.Invoke(null, new object[] { message, formatData, context });

                string EvdoRxPwr_STRING = String.Empty;
                if (message.EvdoRxPwr == Int32.MaxValue)
                    EvdoRxPwr_STRING = "Not Valid";
                else
                    EvdoRxPwr_STRING = String.Format("{0}", message.EvdoRxPwr);
                formatData.AddField("EvdoRxPwr", EvdoRxPwr_STRING);

                string EvdoEcIo_STRING = String.Empty;
                if (message.EvdoEcIo == 214748364)
                    EvdoEcIo_STRING = "Not Valid";
                else
                    EvdoEcIo_STRING = String.Format("{0}", message.EvdoEcIo);
                formatData.AddField("EvdoEcIo", EvdoEcIo_STRING);

                string EvdoSnr_STRING;
                if (message.EvdoSnr == Int32.MaxValue)
                    EvdoSnr_STRING = "Not Valid";
                else
                    EvdoSnr_STRING = String.Format("{0}", message.EvdoSnr);
                formatData.AddField("EvdoSnr", EvdoSnr_STRING);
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
            NORRIRA.Decoder.Messages.JalmeVik.JalmeVikEvdoSignalStrength messageType = message as NORRIRA.Decoder.Messages.JalmeVik.JalmeVikEvdoSignalStrength;
            if(messageType != null)
            {
                FormatMessage(messageType, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
