using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [DisplayName("UL TPC Packet Multicarrier")]
    [NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.QualcommWcdmaUlTpcPacketMultiCarrier)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommWcdmaUlTpcPacketMultiCarrier
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommWcdmaUlTpcPacketMultiCarrier message, FormatData formatData, TextDecoderContext context)

        {
            if (!message.TryDecodeMessage()) return;
            MethodInfo mi = TextUtility.GetFormatMessageMethod("DataModel.Qualcomm.QualcommWcdmaUlTpcPacketMultiCarrier", Assembly.GetExecutingAssembly());
            if (mi != null)
            {
                object[] parameters = { message, formatData, context };
                mi.Invoke(null, parameters);
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            var msg = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommWcdmaUlTpcPacketMultiCarrier;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
} // End of namespace
