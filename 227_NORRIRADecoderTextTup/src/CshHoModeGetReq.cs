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
    [Message(MessageIdentity.CSH_HO_MODE_GET_REQ)]
    [DisplayName("CSH_HO_MODE_GET_REQ")]
    public static class CshHoModeGetReq
    {
        private static void FormatMessage(Messages.Tup.CshHoModeGetReq message, FormatData formatData, TextDecoderContext context)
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
            if (message is Messages.Tup.CshHoModeGetReq)
            {
                FormatMessage((Messages.Tup.CshHoModeGetReq)message, formatData, context);
                recognized = true;
            }
            return recognized;
        }
    }
}
