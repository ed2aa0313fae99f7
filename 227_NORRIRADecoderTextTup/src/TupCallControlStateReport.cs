using System;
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
    /// <summary> Provides Text formatting for the MessagesTup.TupCallControlStateReport</summary>
    /// <remarks>This is a generated file - do not edit.</remarks>
    [System.ComponentModel.DisplayName("Call Control State Report")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(IdentityRepository.MessageIdentity.TupCallControlStateReport)]
    public static class TupCallControlStateReport
    {
        /// <summary>Formats  the MessagesTup.TupCallControlStateReport.</summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        private static void FormatMessage(MessagesTup.TupCallControlStateReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(TextStrings.EsnFuncName, Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
                }
                String tList_FirstColumn = string.Empty;
                if (message.CallControlStates != null)
                {
                    formatData.BeginArray("CallControlStatesList", string.Empty);
                    foreach (MessagesTup.TupCallControlStateReport.CallControlStatesElement item in message.CallControlStates)
                    {
                        formatData.BeginArrayItem(tList_FirstColumn);
                        {
                            formatData.AddField("transactionIdentifier", item.transactionIdentifier);
                
                        }
                
                        IeTupCallControlState.FormatIE(item.callControlState, formatData, context);
                        {
                            formatData.BeginIE(IeTupCallControlAuxiliaryState.GetName(item.callControlAuxiliaryState), IeTupCallControlAuxiliaryState.GetValueText(item.callControlAuxiliaryState));
                            IeTupCallControlAuxiliaryState.FormatIE(item.callControlAuxiliaryState, formatData, context);
                            formatData.EndIE();
                        }
                
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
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

            MessagesTup.TupCallControlStateReport msg = message as MessagesTup.TupCallControlStateReport;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                handled = true;
            }

            return handled;
        }
    }
}
