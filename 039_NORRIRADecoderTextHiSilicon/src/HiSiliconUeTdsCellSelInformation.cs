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
    [Message((MessageIdentity)65036)]
    [DisplayName("UE TDS Cell Selection Information")]
    public static partial class HiSiliconUeTdsCellSelInformation
    {
        #region IText members.

        private static void FormatMessage(
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeTdsCellSelInformation message,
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

            IeTdsCellSelInformation.FormatIE(message.TdsCellSelInformation, formatData, context);
        }

        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool status = false;

            var typedMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeTdsCellSelInformation;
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
