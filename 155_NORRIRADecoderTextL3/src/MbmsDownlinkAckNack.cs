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
    /// A formatter class to format the GSM/GPRS MBMS DOWNLINK ACK/NACK.
    /// </summary>
    [Message((MessageIdentity)0x1050)]
    [DisplayName("MBMS Downlink Ack/Nack")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature="renaming", Exclude=true)]
    public static class MbmsDownlinkAckNack
    {
        #region Private methods

        #region FormatMessage

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">Message to be formatted.</param>
        /// <param name="formatData">FormatData for holding formatted message data.</param>
        /// <param name="context">TextDecoderContext instance.<see cref="TextDecoderContext"/></param>
        static void FormatMessage(NORRIRA.Decoder.Messages.L3.MbmsDownlinkAckNack message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
              MethodInfo formatMethod = TextUtility.GetFormatMessageMethod(
               "NORRIRA.Decoder.Text.L3.GprsRlcMacUplinkMessage",Assembly.GetExecutingAssembly());
              if(formatMethod != null) formatMethod.Invoke(null,new object[]{message, formatData, context});


              formatData.AddField("DOWNLINK_TFI",message.DOWNLINK_TFI);

              formatData.BeginIE(IeMbmsNeighbouringCellReportStruct.GetName(message.report),IeMbmsNeighbouringCellReportStruct.GetValueText(message.report));
              IeMbmsNeighbouringCellReportStruct.FormatIE(message.report, formatData, context);
              formatData.EndIE();

              formatData.AddField("MS_IDReleaseIndication",string.Format("({0}) {1}",message.MS_IDReleaseIndication,
                MS_IDReleaseIndicationTable.Lookup(message.MS_IDReleaseIndication)));

              if(message.OptionalextensionBits != null)
              {
               formatData.BeginIE(IeExtensionBits.GetName(message.OptionalextensionBits),IeExtensionBits.GetValueText(message.OptionalextensionBits));
               IeExtensionBits.FormatIE(message.OptionalextensionBits, formatData, context);
               formatData.EndIE();
              }

              if(message.OptionalackNackDescription != null)
              {
                formatData.BeginIE(IeAckNackDescription.GetName(message.OptionalackNackDescription),IeAckNackDescription.GetValueText(message.OptionalackNackDescription));
                 IeAckNackDescription.FormatIE(message.OptionalackNackDescription, formatData, context);
                formatData.EndIE();
              }

              if(message.OptionalOTHER != null)
              {
                formatData.AddField("MS_OUT_OF_MEMORY",string.Format("({0}) {1}",message.OptionalOTHER.MS_OUT_OF_MEMORY,
                 MS_OUT_OF_MEMORYTable.Lookup(message.OptionalOTHER.MS_OUT_OF_MEMORY)));

                formatData.BeginIE(IeEgprsAckNackDescription.GetName(message.OptionalOTHER.egprsAckNackDescription),
                 IeEgprsAckNackDescription.GetValueText(message.OptionalOTHER.egprsAckNackDescription));
                 IeEgprsAckNackDescription.FormatIE(message.OptionalOTHER.egprsAckNackDescription, formatData, context);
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
            NORRIRA.Decoder.Messages.L3.MbmsDownlinkAckNack msg = message as NORRIRA.Decoder.Messages.L3.MbmsDownlinkAckNack;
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
