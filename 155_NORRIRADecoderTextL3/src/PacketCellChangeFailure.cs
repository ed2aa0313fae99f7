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
    /// A formatter class to format the GSM/GPRS PACKET CELL CHANGE FAILURE.
    /// </summary>
    [Message((MessageIdentity)0x1000)]
    [DisplayName("Packet Cell Change Failure")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature="renaming", Exclude=true)]
    public static class PacketCellChangeFailure
    {
        #region Private methods

        #region FormatMessage

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">Message to be formatted.</param>
        /// <param name="formatData">FormatData for holding formatted message data.</param>
        /// <param name="context">TextDecoderContext instance.<see cref="TextDecoderContext"/></param>
        static void FormatMessage(NORRIRA.Decoder.Messages.L3.PacketCellChangeFailure message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
              MethodInfo formatMethod = TextUtility.GetFormatMessageMethod(
               "NORRIRA.Decoder.Text.L3.GprsRlcMacUplinkMessage",Assembly.GetExecutingAssembly());
              if(formatMethod != null) formatMethod.Invoke(null,new object[]{message, formatData, context});

              formatData.BeginIE(IeTlli.GetName(message.tlli),IeTlli.GetValueText(message.tlli));
              IeTlli.FormatIE(message.tlli, formatData, context);
              formatData.EndIE();

              formatData.AddField("ARFCN",message.ARFCN);
              IeGsmBsic_6bit.FormatIE(message.bsic,formatData,context);
              formatData.AddField("Cause",string.Format("({0}) {1}",message.cause,
                 PCCF_CauseTable.Lookup(message.cause)));

              //extension
              if(message.OptionalEXT != null && message.OptionalEXT.OptionalR99 != null)
              {
                if(message.OptionalEXT.OptionalR99.Optionalfdd != null)
                {
                 formatData.BeginIE(IeUtranFddTargetCell.GetName(message.OptionalEXT.OptionalR99.Optionalfdd),IeUtranFddTargetCell.GetValueText(message.OptionalEXT.OptionalR99.Optionalfdd));
                 IeUtranFddTargetCell.FormatIE(message.OptionalEXT.OptionalR99.Optionalfdd, formatData, context);
                 formatData.EndIE();
                }

                if(message.OptionalEXT.OptionalR99.Optionaltdd != null)
                {
                 formatData.BeginIE(IeUtranTddTargetCell.GetName(message.OptionalEXT.OptionalR99.Optionaltdd),IeUtranTddTargetCell.GetValueText(message.OptionalEXT.OptionalR99.Optionaltdd));
                 IeUtranTddTargetCell.FormatIE(message.OptionalEXT.OptionalR99.Optionaltdd, formatData, context);
                 formatData.EndIE();
                }

                if(message.OptionalEXT.OptionalR99.OptionalEXT2 != null && message.OptionalEXT.OptionalR99.OptionalEXT2.OptionalR5 != null && message.OptionalEXT.OptionalR99.OptionalEXT2.OptionalR5.Optionalext != null)
                {
                 formatData.BeginIE(IeG_RNTI_extension.GetName(message.OptionalEXT.OptionalR99.OptionalEXT2.OptionalR5.Optionalext),IeG_RNTI_extension.GetValueText(message.OptionalEXT.OptionalR99.OptionalEXT2.OptionalR5.Optionalext));
                 IeG_RNTI_extension.FormatIE(message.OptionalEXT.OptionalR99.OptionalEXT2.OptionalR5.Optionalext, formatData, context);
                 formatData.EndIE();
                }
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
            NORRIRA.Decoder.Messages.L3.PacketCellChangeFailure msg = message as NORRIRA.Decoder.Messages.L3.PacketCellChangeFailure;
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
