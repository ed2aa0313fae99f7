using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.IdentityRepository;
using DataModel = NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.HiSiliconRrcW2LRedirectedFail)]
    [DisplayName("RRC UTRA To LTE Redirected Fail")]
    public static partial class HiSiliconRrcW2LRedirectedFail
    {
        #region IText members.

        private static void FormatMessage(
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcW2LRedirectedFail message,
            FormatData formatData,
            TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }

            var methodsToInvoke = TextUtility.GetFormatMessageMethod(RadioModuleName, Assembly.GetExecutingAssembly());
            if (methodsToInvoke != null)
            {
                methodsToInvoke.Invoke(null, new object[] {message, formatData, context});
            }
        }

        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool status = false;

            var typedMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcW2LRedirectedFail;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                status = true;
            }

            return status;
        }

        #endregion
    }
}
