using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Cdma {
    /// <summary>
    /// Formats a Xoff Request Message.
    /// </summary>
    [MessageAttribute(MessageIdentity.EvdoStream0ApplicationXoffRequest)]
    [DisplayName("Xoff Request Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EvdoStream0ApplicationXoffRequest {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoStream0ApplicationXoffRequest message, FormatData formatData, TextDecoderContext context) {
            if (message.TryDecodeMessage()) {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(DecoderDefinitions.DecoderSourceId, System.Reflection.Assembly.GetExecutingAssembly());
                
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context) {
            bool returnValue = false;
            NORRIRA.Decoder.Messages.Cdma.EvdoStream0ApplicationXoffRequest matchingMessage = message as NORRIRA.Decoder.Messages.Cdma.EvdoStream0ApplicationXoffRequest;
            if (matchingMessage != null) {
                FormatMessage(matchingMessage, formatData, context);
                returnValue = true;
            }
            return returnValue;
        }
    }
}
