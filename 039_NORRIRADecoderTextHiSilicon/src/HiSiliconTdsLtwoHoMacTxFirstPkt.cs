using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [DisplayName("TDS L2 HO MAC Tx First Pkt")]
    [Message(MessageIdentity.TdHiSilicon_TdsLtwoHoMacTxFirstPkt)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconTdsLtwoHoMacTxFirstPkt
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTdsLtwoHoMacTxFirstPkt hiSiliconTdsLtwoHoMacTxFirstPkt, FormatData formatData, TextDecoderContext context)
        {
            if (hiSiliconTdsLtwoHoMacTxFirstPkt.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { hiSiliconTdsLtwoHoMacTxFirstPkt, formatData, context });
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool processed = false;

            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTdsLtwoHoMacTxFirstPkt hiSiliconTdsLtwoHoMacTxFirstPkt = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTdsLtwoHoMacTxFirstPkt;
            if (hiSiliconTdsLtwoHoMacTxFirstPkt != null)
            {
                FormatMessage(hiSiliconTdsLtwoHoMacTxFirstPkt, formatData, context);
                processed = true;
            }

            return processed;
        }
    }
}
