using System.CodeDom.Compiler;
using System.Text;
using System.Runtime.Serialization;
using System.Reflection;

using NORRIRA.Decoder.Framework.MessageIdentification;
using MessagesTup = NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Tup
{
    //////////////////// Message Formatter ////////////////////
    /// <summary> Provides Text formatting for the MessagesTup.TupChannelTimingDifferenceReport</summary>
    /// <remarks>This is a generated file - do not edit.</remarks>
    [System.ComponentModel.DisplayName("Channel Timing Difference Report")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(IdentityRepository.MessageIdentity.TupChannelTimingDifferenceReport)]
    public static class TupChannelTimingDifferenceReport
    {
        /// <summary>Formats  the MessagesTup.TupChannelTimingDifferenceReport.</summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        private static void FormatMessage(MessagesTup.TupChannelTimingDifferenceReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(TextStrings.EsnFuncName, Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("IEI", message.IEI);
                if (message.OptionalDATA != null && message.OptionalDATA.OptionalCT != null)
                {
                    formatData.AddField("Reserved", message.OptionalDATA.OptionalCT.Reserved);
                    formatData.AddField("FrameNumberOffset", message.OptionalDATA.OptionalCT.FrameNumberOffset);
                    formatData.AddField("QuarterBitOffset", message.OptionalDATA.OptionalCT.QuarterBitOffset);
                }
                if (message.OptionalEMPTY != null)
                {
                    formatData.BeginIE("empty", IeDummyIE.GetValueText(message.OptionalEMPTY.empty));
                    IeDummyIE.FormatIE(message.OptionalEMPTY.empty, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        /// <summary>Formats  the given message. This method is successively called for each message</summary>
        /// <param name="message">Message to be formatted</param>
        /// <param name="formatData">Formatted data (numeric)</param>
        /// <param name="context">Decode context and application state (view state)</param>
        /// <returns>True if the message object was known and could be handled false otherwise</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;

            MessagesTup.TupChannelTimingDifferenceReport msg = message as MessagesTup.TupChannelTimingDifferenceReport;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                handled = true;
            }

            return handled;
        }
    }
}
