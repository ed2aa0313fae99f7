using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Tup
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.MMI_CALL_END_REQ)]
    [DisplayName("MMI_CALL_END_REQ")]
    public static class MmiCallEndReq
    {
        private static void FormatMessage(Messages.Tup.MmiCallEndReq message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var method = TextUtility.GetFormatMessageMethod("InformationElement", Assembly.GetExecutingAssembly());
                method?.Invoke(null, new object[] { message, formatData, context });
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool recognized = false;
            if (message is Messages.Tup.MmiCallEndReq)
            {
                FormatMessage((Messages.Tup.MmiCallEndReq)message, formatData, context);
                recognized = true;
            }
            return recognized;
        }
    }
}
