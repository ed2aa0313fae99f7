using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// A formatter class to format the GSM/GPRS PACKET PAUSE.
    /// </summary>
    [Message((MessageIdentity)0x1049)]
    [DisplayName("Packet Pause")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature="renaming", Exclude=true)]
    public static class PacketPause
    {
        #region Private methods

        #region FormatMessage

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">Message to be formatted.</param>
        /// <param name="formatData">FormatData for holding formatted message data.</param>
        /// <param name="context">TextDecoderContext instance.<see cref="TextDecoderContext"/></param>
        static void FormatMessage(NORRIRA.Decoder.Messages.L3.PacketPause message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
              MethodInfo formatMethod = TextUtility.GetFormatMessageMethod(
               "NORRIRA.Decoder.Text.L3.GprsRlcMacUplinkMessage",Assembly.GetExecutingAssembly());
              if(formatMethod != null) formatMethod.Invoke(null,new object[]{message, formatData, context});

              formatData.BeginIE(IeTlli.GetName(message.tlli),IeTlli.GetValueText(message.tlli));
                IeTlli.FormatIE(message.tlli, formatData, context);
              formatData.EndIE();

              formatData.BeginIE(IeRoutingAreaIdentification.GetName(message.rai),IeRoutingAreaIdentification.GetValueText(message.rai));
                IeRoutingAreaIdentification.FormatIE(message.rai, formatData, context);
              formatData.EndIE();
            }
        }
        #endregion
        #endregion

        #region Public methods

        #region FormatMessage

        /// <summary>
        /// Formats the Message.
        /// </summary>
        /// <param name="message">Message to be formatted.</param>
        /// <param name="context">TextDecoderContext instance.<see cref="TextDecoderContext"/></param>
        /// <param name="formatData">FormatData for holding formatted message data.<see cref="FormatData"/></param>
        /// <returns>True if a valid message was processed, false if not</returns>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool valid = false;
            NORRIRA.Decoder.Messages.L3.PacketPause msg = message as NORRIRA.Decoder.Messages.L3.PacketPause;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                valid = true;
            }
            return valid;
        }

        #endregion

        #endregion
    }
}
