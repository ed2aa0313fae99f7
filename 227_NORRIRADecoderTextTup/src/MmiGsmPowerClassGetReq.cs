using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;

namespace NORRIRA.Decoder.Text.Tup
{
    /// <summary>
    /// Decoder for TUP message ID 41506: MMI_GSM_POWER_CLASS_GET_REQ
    /// </summary>
    [Message(NORRIRA.IdentityRepository.MessageIdentity.MmiGsmPowerClassGetReq)]
    [System.ComponentModel.DisplayName("MMI_GSM_POWER_CLASS_GET_REQ")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MmiGsmPowerClassGetReq
    {
        /// <summary>
        /// FormatMessage()
        /// Formats the given MMI_GSM_POWER_CLASS_GET_REQ message text as displayed in Log Viewer Message Details window and NorriraTextDecoder utility output
        /// </summary>
        /// <source>
        /// 3.01.23
        ///     - In the FormatMessage() method, moved the message decoding statement outside of the Invoke calls.
        /// 
        /// 1.08.18
        ///     - Initial implementation.
        /// </source>
        /// <param name="message">MmiGsmPowerClassGetReq</param>
        /// <param name="formatData">Text decoder description of MMI_GSM_POWER_CLASS_GET_REQ</param>
        /// <param name="context">Decoding context</param>
        private static void FormatMessage(Messages.Tup.MmiGsmPowerClassGetReq message, FormatData formatData, TextDecoderContext context)
        {
            if (((NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage)message).TryDecodeMessage())
            {
                MethodInfo fc = ((MethodInfo)null);
                fc = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3", Assembly.GetExecutingAssembly());
                if (fc != null) {fc.Invoke(null, new object[]{ message, formatData, context });}
            }
            return;
        }
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool bRet = false;
            if (message is Messages.Tup.MmiGsmPowerClassGetReq)
            {
                FormatMessage((Messages.Tup.MmiGsmPowerClassGetReq)message, formatData, context);
                bRet = true;
            }
            return bRet;
        }
    }
}
