using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages;
using System.Reflection;

using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
   /// <summary>
   /// <para>Quick Paging Channel contains the indicator bits information</para>
   /// </summary>
    [NORRIRA.Decoder.Framework.Text.Message((NORRIRA.IdentityRepository.MessageIdentity)26928)]
    [System.ComponentModel.DisplayName("Quick Paging Channel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommQuickPagingChannel
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommQuickPagingChannel message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }

            MethodInfo method = TextUtility.GetFormatMessageMethod("ProtocolRevision" + message.ProtocolRevision + "Minor" + message.ProtocolRevisionMinor, Assembly.GetExecutingAssembly());
            if (method != null)
            {
                method.Invoke(null, new object[] {
                            message,
                            formatData,
                            context});
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool decoded = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommQuickPagingChannel castMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommQuickPagingChannel;
            if (castMessage != null)
            {
                FormatMessage(castMessage, formatData, context);
                decoded = true;
            }
            return decoded;
        }
    }
}
