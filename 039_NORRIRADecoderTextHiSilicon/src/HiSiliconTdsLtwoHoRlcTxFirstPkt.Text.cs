using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.HiSilicon;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [MessageAttribute(MessageIdentity.HiSiliconTdsLtwoHoRlcTxFirstPkt)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("TDS L2 HO Rlc Tx First Pkt")]
    public static class HiSiliconTdsLtwoHoRlcTxFirstPkt
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTdsLtwoHoRlcTxFirstPkt message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == true)
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("Standard.FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormatted = false;

            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTdsLtwoHoRlcTxFirstPkt messageAsFormat = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTdsLtwoHoRlcTxFirstPkt;
            if (messageAsFormat != null)
            {
                FormatMessage(messageAsFormat, formatData, context);
                isFormatted = true;
            }

            return isFormatted;
        }
    }
}
