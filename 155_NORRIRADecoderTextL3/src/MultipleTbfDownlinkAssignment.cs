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
    /// A formatter class to format the GSM/GPRS MULTIPLE TBF DOWNLINK ASSIGNMENT.
    /// </summary>
    [Message((MessageIdentity)0x100F)]
    [DisplayName("Multiple TBF Downlink Assignment")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature="renaming", Exclude=true)]
    public static class MultipleTbfDownlinkAssignment
    {
        #region Private methods

        #region FormatMessage

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">Message to be formatted.</param>
        /// <param name="formatData">FormatData for holding formatted message data.</param>
        /// <param name="context">TextDecoderContext instance.<see cref="TextDecoderContext"/></param>
        static void FormatMessage(NORRIRA.Decoder.Messages.L3.MultipleTbfDownlinkAssignment message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
              MethodInfo formatMethod = TextUtility.GetFormatMessageMethod(
               "NORRIRA.Decoder.Text.L3.GprsRlcMacDownlinkMessage",Assembly.GetExecutingAssembly());
              if(formatMethod != null) formatMethod.Invoke(null,new object[]{message, formatData, context});

               formatData.BeginIE(IePageMode.GetName(message.PageMode),IePageMode.GetValueText(message.PageMode));
                IePageMode.FormatIE(message.PageMode, formatData, context);
              formatData.EndIE();

               formatData.BeginIE(IePersistenceLevelWrapper.GetName(message.PersistenceLevel),IePersistenceLevelWrapper.GetValueText(message.PersistenceLevel));
                IePersistenceLevelWrapper.FormatIE(message.PersistenceLevel, formatData, context);
              formatData.EndIE();

              IeMultipleTbfDownlinkAssignment_DistributionPart.FormatIE(message.DistPart, formatData, context);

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
            NORRIRA.Decoder.Messages.L3.MultipleTbfDownlinkAssignment msg = message as NORRIRA.Decoder.Messages.L3.MultipleTbfDownlinkAssignment;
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
