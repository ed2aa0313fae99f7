using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;

namespace NORRIRA.Decoder.Text.Tup
{
    /// <summary>
    /// Decoder for TUP message ID 41629: NET_GSM_POWER_LEVEL_GET_REQ
    /// </summary>
    [Message(NORRIRA.IdentityRepository.MessageIdentity.NetGsmPowerLevelGetReq)]
    [System.ComponentModel.DisplayName("NET_GSM_POWER_LEVEL_GET_REQ")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NetGsmPowerLevelGetReq
    {
        /// <summary>
        /// FormatMessage()
        /// Formats the given NET_GSM_POWER_LEVEL_GET_REQ message text as displayed in Log Viewer Message Details window and NorriraTextDecoder utility output
        /// </summary>
        /// <source>
        /// 1.08.18
        ///     - Initial Implementation.
        ///     
        /// 4.3.0.0
        ///     - Split FormatMessage() into two FormatMessage() to match with the message version number and the directory.
        /// </source>
        /// <param name="message">NetGsmPowerLevelGetReq</param>
        /// <param name="formatData">Text decoder description of NET_GSM_POWER_LEVEL_GET_REQ</param>
        /// <param name="context">Decoding context</param>
        private static void FormatMessage(Messages.Tup.NetGsmPowerLevelGetReq message, FormatData formatData, TextDecoderContext context)
        {
            if (((NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage)message).TryDecodeMessage())
            {
                for (;;)
                {
                    MethodInfo fc = ((MethodInfo)null);
                    fc = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3", Assembly.GetExecutingAssembly());
                    if (fc == null) {break;}
                    fc.Invoke(null, new object[]{ message, formatData, context });
                    break;
                }
            }
            return;
        }
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool bRet = false;
            if (message is Messages.Tup.NetGsmPowerLevelGetReq)
            {
                FormatMessage((Messages.Tup.NetGsmPowerLevelGetReq)message, formatData, context);
                bRet = true;
            }
            return bRet;
        }
    }
}
