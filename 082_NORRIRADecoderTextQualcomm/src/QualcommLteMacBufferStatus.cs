using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.QualcommLteMacBufferStatus)]
    [DisplayName("LTE MAC Buffer Status")]
    public static class QualcommLteMacBufferStatus
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMacBufferStatus message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatVersionMessageMethod = TextUtility.GetFormatMessageMethod(TextUtility.FormatVersionMessageMethodName, Assembly.GetExecutingAssembly());
                if (formatVersionMessageMethod != null)
                {
                    formatVersionMessageMethod.Invoke(null, new object[3] { message, formatData, context });
                }
                formatData.AddField("Version", message.Version);
            }
        }

        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMacBufferStatus qualcommLteMacBufferStatus = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMacBufferStatus;
            if (qualcommLteMacBufferStatus != null)
            {
                FormatMessage(qualcommLteMacBufferStatus, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
