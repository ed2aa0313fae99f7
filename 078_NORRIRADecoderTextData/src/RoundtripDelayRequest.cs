using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Text.Data
{
    /// <summary>
    /// Round Trip Delay Request
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute((global::NORRIRA.IdentityRepository.MessageIdentity)53257)]
    [System.ComponentModel.DisplayName("Round Trip Delay Request")]
    public static class RoundtripDelayRequest {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Data.RoundtripDelayRequest message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            if (message.TryDecodeMessage()) {
                System.Reflection.MethodInfo method = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod(((string)(global::StringDecryptor.Decrypt("", 53127))), System.Reflection.Assembly.GetExecutingAssembly());
                if ((method != null)) {
                    method.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }
            }
        }
        
        /// <summary>
        /// Format a specific message in the most human readable format.
        /// </summary>
        /// <param name="message">Message instance</param>
        /// <param name="formatData">Contains format data and interpretation</param>
        /// <param name="context">Context for the Text Decoder</param>
        /// <returns>True if format has been performed</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            bool retVal = false;
            NORRIRA.Decoder.Messages.Data.RoundtripDelayRequest castedMessage = (message as NORRIRA.Decoder.Messages.Data.RoundtripDelayRequest);
            if ((castedMessage != null)) {
                FormatMessage(castedMessage, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
