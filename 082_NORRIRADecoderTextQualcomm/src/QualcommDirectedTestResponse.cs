using System.CodeDom.Compiler;
using System.Text;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using Dm = NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(IdentityRepository.MessageIdentity.QualcommDirectedTestResponse)]
    [System.ComponentModel.DisplayName("Directed Test")]
    public static class QualcommDirectedTestResponse
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommDirectedTestResponse message, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                ///<summary>
                ///Message formatting
                /// Common fields
                /// Line Break
                ///</summary>
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("QualcommConfigurableGetResponse", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
            }
        }

        public static bool FormatMessage(Dm.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormatted = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommDirectedTestResponse msg = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommDirectedTestResponse;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                isFormatted = true;
            }
            return isFormatted;
        }
    }
}
