using System;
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
    /// A formatter class to format the GSM/GPRS PACKET CONTROL ACKNOWLEDGEMENT (11-BIT).
    /// </summary>
    [Message((MessageIdentity)0x1085)]
    [DisplayName("Packet Control Acknowledgement (11-bit)")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature="renaming", Exclude=true)]
    public static class PacketControlAcknowledgement11Bit
    {
        #region Private methods

        #region FormatMessage

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">Message to be formatted.</param>
        /// <param name="formatData">FormatData for holding formatted message data.</param>
        /// <param name="context">TextDecoderContext instance.<see cref="TextDecoderContext"/></param>
        static void FormatMessage(NORRIRA.Decoder.Messages.L3.PacketControlAcknowledgement11Bit message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
              MethodInfo formatMethod = TextUtility.GetFormatMessageMethod(
               "NORRIRA.Decoder.Text.L3.GsmGprsMessage",Assembly.GetExecutingAssembly());
              if(formatMethod != null) formatMethod.Invoke(null,new object[]{message, formatData, context});

              formatData.BeginIE("Format: 11 bit access burst",Decoder.Text.SharedUtility.IeDummyIE.GetValueText(message.Format_11bit));
              Decoder.Text.SharedUtility.IeDummyIE.FormatIE(message.Format_11bit, formatData, context);
              formatData.EndIE();

              string MessageType= string.Empty;

              if(message.OptionalOLD != null)
              {
               MessageType= string.Format("{0}",message.shortMT*8 + message.OptionalOLD.longMTPt1*2 + message.OptionalOLD.longMTPt2);
              } else
              {          
               MessageType= string.Format("{0}",message.shortMT);
              }

              formatData.AddField("Message Type",MessageType); 

              if(message.OptionalTN_RRBP != null)
              {
                formatData.AddField("TN RRBP", string.Format("{0}",message.OptionalTN_RRBP.TN_RRBP_HighPart*2+
                 message.OptionalTN_RRBP.TN_RRBP_LowPart));
              }

              formatData.AddField("Control Ack", string.Format("({0}) {1}",message.CTRL_ACK,
                CtrlAck_AccessBurstTable.Lookup(message.CTRL_ACK)));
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
            NORRIRA.Decoder.Messages.L3.PacketControlAcknowledgement11Bit msg = message as NORRIRA.Decoder.Messages.L3.PacketControlAcknowledgement11Bit;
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
