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
    /// A formatter class to format the GSM/GPRS PACKET SI STATUS.
    /// </summary>
    [Message((MessageIdentity)0x104D)]
    [DisplayName("Packet SI Status")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature="renaming", Exclude=true)]
    public static class PacketSiStatus
    {
        #region Private methods

        #region FormatMessage

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">Message to be formatted.</param>
        /// <param name="formatData">FormatData for holding formatted message data.</param>
        /// <param name="context">TextDecoderContext instance.<see cref="TextDecoderContext"/></param>
        static void FormatMessage(NORRIRA.Decoder.Messages.L3.PacketSiStatus message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
              MethodInfo formatMethod = TextUtility.GetFormatMessageMethod(
               "NORRIRA.Decoder.Text.L3.GprsRlcMacUplinkMessage",Assembly.GetExecutingAssembly());
              if(formatMethod != null) formatMethod.Invoke(null,new object[]{message, formatData, context});

              formatData.BeginIE(IeGlobalTFI.GetName(message.globalTfi),IeGlobalTFI.GetValueText(message.globalTfi));
              IeGlobalTFI.FormatIE(message.globalTfi, formatData, context);
              formatData.EndIE();

              formatData.AddField("BCCH_CHANGE_MARK",message.BCCH_CHANGE_MARK);
              formatData.BeginIE(IePSIS_SiMessageListStruct.GetName(message.receivedMessages),IePSIS_SiMessageListStruct.GetValueText(message.receivedMessages));
              IePSIS_SiMessageListStruct.FormatIE(message.receivedMessages, formatData, context);
              formatData.EndIE();

              formatData.BeginIE(IePSIS_UnknownSiMessageListStruct.GetName(message.receivedUnknownMessages),IePSIS_UnknownSiMessageListStruct.GetValueText(message.receivedUnknownMessages));
              IePSIS_UnknownSiMessageListStruct.FormatIE(message.receivedUnknownMessages, formatData, context);
              formatData.EndIE();

              //extension
              if(message.OptionalEXT != null && message.OptionalEXT.OptionalR6 != null)
              {
               formatData.AddField("PSCSI_SUPPORT",string.Format("({0}) {1}",message.OptionalEXT.OptionalR6.PSCSI_SUPPORT,
                 PSCSI_SUPPORTTable.Lookup(message.OptionalEXT.OptionalR6.PSCSI_SUPPORT)));

               formatData.AddField("PS_REL_REQ",string.Format("({0}) {1}",message.OptionalEXT.OptionalR6.PS_REL_REQ,
                 PS_REL_REQTable.Lookup(message.OptionalEXT.OptionalR6.PS_REL_REQ)));

              }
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
            NORRIRA.Decoder.Messages.L3.PacketSiStatus msg = message as NORRIRA.Decoder.Messages.L3.PacketSiStatus;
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
