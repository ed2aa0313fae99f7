using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;

namespace NORRIRA.Decoder.Text.Tup
{
    /// <summary>
    /// Decoder for TUP message ID 41653: DBG_GSM_STACK_RSP
    /// </summary>
    [Message(NORRIRA.IdentityRepository.MessageIdentity.DebugGsmStackRsp)]
    [System.ComponentModel.DisplayName("DBG_GSM_STACK_RSP")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class DebugGsmStackRsp
    {
        /// <summary>
        /// FormatMessage()
        /// Formats the given DBG_GSM_STACK_RSP message text as displayed in Log Viewer Message Details window and NorriraTextDecoder utility output
        /// </summary>
        /// <source>
        /// 1.08.18
        ///     - Initial Implementation.
        ///     
        /// 4.3.0.0
        ///     - Split FormatMessage() into two FormatMessage() to match with the message version number and the directory.
        /// </source>
        /// <param name="message">DebugGsmStackRsp</param>
        /// <param name="formatData">Text decoder description of DBG_GSM_STACK_RSP</param>
        /// <param name="context">Decoding context</param>
        private static void FormatMessage(Messages.Tup.DebugGsmStackRsp message, FormatData formatData, TextDecoderContext context)
        {
            if (((NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage)message).TryDecodeMessage())
            {
                MethodInfo fc = ((MethodInfo)null);
                fc = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3", Assembly.GetExecutingAssembly());
                if (fc != null) {fc.Invoke(null, new object[]{ message, formatData, context });}
                formatData.BeginIE(IeGenericResponseResult.GetName(message.result), IeGenericResponseResult.GetValueText(message.result));
                IeGenericResponseResult.FormatIE(message.result, formatData, context);
                formatData.EndIE();
                string indexLabel = string.Empty;
                if (message.ProcessRange != null)
                {
                    formatData.BeginArray("ProcessRange", string.Empty);
                    foreach(Messages.Tup.DebugGsmStackRsp.ProcessRangeElement processRange in message.ProcessRange)
                    {
                        formatData.BeginArrayItem(indexLabel);
                        formatData.AddField("Process Id", processRange.ProcessId);
                        formatData.AddField("Total Process Stack Size", processRange.TotalProcessStackSize);
                        formatData.AddField("Curr'ntly Used Process Stack Size", processRange.CurrntlyUsedProcessStackSize);
                        formatData.AddField("Max Used Process Stack Size", processRange.MaxUsedProcessStackSize);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool bRet = false;
            if (message is Messages.Tup.DebugGsmStackRsp)
            {
                FormatMessage((Messages.Tup.DebugGsmStackRsp)message, formatData, context);
                bRet = true;
            }
            return bRet;
        }
    }
}
