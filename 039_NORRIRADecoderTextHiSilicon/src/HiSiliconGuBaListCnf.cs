using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.HiSilicon.Tables;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [DisplayName("BA List Response")]
    [Message(MessageIdentity.GsmHiSilicon_BaListConfirmation)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconGuBaListCnf
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuBaListCnf message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                string errorCode = string.Empty;
                errorCode = string.Format("{0}", ErrorCodeTable.Lookup(message.ErrorCode));
                formatData.AddField(FieldNames.ErrorCode, errorCode);
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool processed = false;

            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuBaListCnf hiSiliconGuBaListCnf = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuBaListCnf;
            if (hiSiliconGuBaListCnf != null)
            {
                FormatMessage(hiSiliconGuBaListCnf, formatData, context);
                processed = true;
            }

            return processed;
        }
    }
}
