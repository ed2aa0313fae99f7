using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.BraneNia;
namespace NORRIRA.Decoder.Text.BraneNia
{
    /// <summary>
    /// Text decoding of TvpRatscchReport
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("RATSCCH Report")]
    [MessageAttribute(MessageIdentity.TvpRatscchReport)]
    public static class TvpRatscchReport
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpRatscchReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("L3.L3TextDecoder", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    object[] invorkArray = new object[] { message, formatData, context };
                    method.Invoke(null, invorkArray);
                }
                if (message.Optionalempty != null)
                {
                    formatData.BeginIE("Empty IE", IeDummyIE.GetValueText(message.Optionalempty));
                    IeDummyIE.FormatIE(message.Optionalempty, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalREAL_REPORT != null)
                {
                    if (message.OptionalREAL_REPORT.OptionalratscchMessage != null)
                    {
                        formatData.BeginIE(IeRATSCCHMessage.GetName(message.OptionalREAL_REPORT.OptionalratscchMessage), IeRATSCCHMessage.GetValueText(message.OptionalREAL_REPORT.OptionalratscchMessage));
                        IeRATSCCHMessage.FormatIE(message.OptionalREAL_REPORT.OptionalratscchMessage, formatData, context);
                        formatData.EndIE();
                    }
                    if (message.OptionalREAL_REPORT.OptionalratscchMessageWB != null)
                    {
                        formatData.BeginIE(IeRATSCCHMessageWB.GetName(message.OptionalREAL_REPORT.OptionalratscchMessageWB), IeRATSCCHMessageWB.GetValueText(message.OptionalREAL_REPORT.OptionalratscchMessageWB));
                        IeRATSCCHMessageWB.FormatIE(message.OptionalREAL_REPORT.OptionalratscchMessageWB, formatData, context);
                        formatData.EndIE();
                    }
                }
            }
        }

        /// <summary>
        /// Generic method to decode/format messages.
        /// </summary>
        /// <param name="message">Message object to format</param>
        /// <param name="formatData">Data collector to which formatted data is reported.</param>
        /// <param name="context">Stateful and configuration data related to the text message decoder</param>
        /// <returns>True if the message was of this type and has been formatted</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            NORRIRA.Decoder.Messages.BraneNia.TvpRatscchReport msg = message as NORRIRA.Decoder.Messages.BraneNia.TvpRatscchReport;
            if (msg == null)
            {
                return retVal;
            }
            FormatMessage(msg, formatData, context);
            retVal = true;
            return retVal;
        }
    }
}
