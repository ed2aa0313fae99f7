using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("PDCCH Grant Statistic Information")]
    [Message(MessageIdentity.HiSiliconLtePdcchGrantStatisticInformation)]
    public static class HiSiliconLtePdcchGrantStatisticInformation
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLtePdcchGrantStatisticInformation message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var messageFormatMethod = TextUtility.GetFormatMessageMethod("HiSilicon", Assembly.GetExecutingAssembly());
                if(messageFormatMethod != null)
                {
                    messageFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                IePdcchGrantStatisticInformation.FormatIE(message.PdcchGrantStatisticInformation, formatData, context);
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLtePdcchGrantStatisticInformation concreteMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLtePdcchGrantStatisticInformation;
            if(concreteMessage != null)
            {
                FormatMessage(concreteMessage, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
