using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [MessageAttribute(MessageIdentity.HiSiliconAgentEquipmentUnbindAck)]
    [DisplayName("Equipment Unbind Acknowledgement")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconAgentEquipmentUnbindAck
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconAgentEquipmentUnbindAck message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("HiSiliconAgentEquipmentUnbindAck", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[]{ message, formatData, context });
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var result = false;

            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconAgentEquipmentUnbindAck _message = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconAgentEquipmentUnbindAck;
            if (_message != null)
            {
                FormatMessage(_message, formatData, context);
                result = true;
            }

            return result;
        }
    }
}
