using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;

namespace NORRIRA.Decoder.Text.Tup
{
    /// <summary>
    /// Decoder for TUP message ID 41636: NET_GSM_MS_CAPABILITY_SET_RSP
    /// </summary>
    [Message(NORRIRA.IdentityRepository.MessageIdentity.NetGsmMsCapabilitySetRsp)]
    [System.ComponentModel.DisplayName("NET_GSM_MS_CAPABILITY_SET_RSP")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NetGsmMsCapabilitySetRsp
    {
        /// <summary>
        /// FormatMessage()
        /// Formats the given NET_GSM_MS_CAPABILITY_SET_RSP message text as displayed in Log Viewer Message Details window and NorriraTextDecoder utility output
        /// </summary>
        /// <source>
        /// 4.3.0.0
        ///     - Split FormatMessage() into two FormatMessage() to match with the message version number and the directory.
        /// </source>
        /// <param name="message">NetGsmMsCapabilitySetRsp</param>
        /// <param name="formatData">Text decoder description of NET_GSM_MS_CAPABILITY_SET_RSP</param>
        /// <param name="context">Decoding context</param>
        private static void FormatMessage(Messages.Tup.NetGsmMsCapabilitySetRsp message, FormatData formatData, TextDecoderContext context)
        {
            if (((NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage)message).TryDecodeMessage())
            {
                MethodInfo fc = ((MethodInfo)null);
                fc = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3", Assembly.GetExecutingAssembly());
                if (fc != null) {fc.Invoke(null, new object[]{ message, formatData, context });}
                formatData.BeginIE(IeGenericResponseResult.GetName(message.result), IeGenericResponseResult.GetValueText(message.result));
                IeGenericResponseResult.FormatIE(message.result, formatData, context);
                formatData.EndIE();
            }
            return;
        }
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool bRet = false;
            if (message is Messages.Tup.NetGsmMsCapabilitySetRsp)
            {
                FormatMessage((Messages.Tup.NetGsmMsCapabilitySetRsp)message, formatData, context);
                bRet = true;
            }
            return bRet;
        }
    }
}
