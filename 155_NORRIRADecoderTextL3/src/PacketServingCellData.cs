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
    /// A formatter class to format the GSM/GPRS PACKET SERVING CELL DATA.
    /// </summary>
    [Message((MessageIdentity)0x100D)]
    [DisplayName("Packet Serving Cell Data")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature="renaming", Exclude=true)]
    public static class PacketServingCellData
    {
        #region Private methods

        #region FormatMessage

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">Message to be formatted.</param>
        /// <param name="formatData">FormatData for holding formatted message data.</param>
        /// <param name="context">TextDecoderContext instance.<see cref="TextDecoderContext"/></param>
        static void FormatMessage(NORRIRA.Decoder.Messages.L3.PacketServingCellData message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
              MethodInfo formatMethod = TextUtility.GetFormatMessageMethod(
               "NORRIRA.Decoder.Text.L3.GprsRlcMacDownlinkMessage",Assembly.GetExecutingAssembly());
              if(formatMethod != null) formatMethod.Invoke(null,new object[]{message, formatData, context});

               formatData.BeginIE(IePageMode.GetName(message.pageMode),IePageMode.GetValueText(message.pageMode));
                IePageMode.FormatIE(message.pageMode, formatData, context);
              formatData.EndIE();
              
              if(message.OptionalDIST != null)
              {
               formatData.BeginIE(IeGlobalTFI.GetName(message.OptionalDIST.globalTfi),
                IeGlobalTFI.GetValueText(message.OptionalDIST.globalTfi));
                 IeGlobalTFI.FormatIE(message.OptionalDIST.globalTfi, formatData, context);
               formatData.EndIE();

               formatData.AddField("CONTAINER_INDEX",message.OptionalDIST.CONTAINER_INDEX);
                  formatData.BeginIE(IePNCD_Container.GetName(message.OptionalDIST.container),IePNCD_Container.GetValueText(message.OptionalDIST.container));
                  IePNCD_Container.FormatIE(message.OptionalDIST.container, formatData, context);
                formatData.EndIE();   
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
            NORRIRA.Decoder.Messages.L3.PacketServingCellData msg = message as NORRIRA.Decoder.Messages.L3.PacketServingCellData;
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
