using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.HiSilicon.Tables;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [MessageAttribute(MessageIdentity.HiSiliconEmmAuthenticationRequest)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("EMM Authentication Request")]
    public static class HiSiliconEmmAuthenticationRequest
    {
        static void FormatMessage(Messages.HiSilicon.HiSiliconEmmAuthenticationRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Sip.Header", Assembly.GetExecutingAssembly());

                if (methodInfo != null)
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
            }
        }

        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;

            Messages.HiSilicon.HiSiliconEmmAuthenticationRequest castMessage = message as Messages.HiSilicon.HiSiliconEmmAuthenticationRequest;

            if (castMessage != null)
            {
                FormatMessage(castMessage, formatData, context);

                formatted = true;
            }

            return formatted;
        }
    }
}
