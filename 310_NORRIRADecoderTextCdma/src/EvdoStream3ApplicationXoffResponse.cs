using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Cdma
{
    [Message(MessageIdentity.EvdoStream3ApplicationXoffResponse)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Xoff Response Message")]
    public static class EvdoStream3ApplicationXoffResponse
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Cdma.EvdoStream3ApplicationXoffResponse message,FormatData formatData,TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo makerMethod = TextUtility.GetFormatMessageMethod(TextMessageConst.InformationElementFormatFuncName, Assembly.GetExecutingAssembly());
                if (makerMethod != null)
                {
                    makerMethod.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var ret = false;
            var vXoffResponse = message as global::NORRIRA.Decoder.Messages.Cdma.EvdoStream3ApplicationXoffResponse;
            if (vXoffResponse != null)
            {
                FormatMessage(vXoffResponse, formatData, context);
                ret = true;
            }
            return ret;
        }
    }
}
