using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Text.HiSilicon.Tables;

using DataModel = NORRIRA.DataModel;
using DecoderFramework = NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Phy UL Throughput Info")]
    [DecoderFramework.Text.Message(IdentityRepository.MessageIdentity.HiSiliconUlThroughputInfo)]
    public static class HiSiliconPhyUlThroughputInfo
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconPhyUlThroughputInfo message, DecoderFramework.Text.FormatData formatData, DecoderFramework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = DecoderFramework.Text.TextUtility.GetFormatMessageMethod("HiSiliconHi3910Message", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("MessageId", message.MessageId);
                formatData.AddField("TotalBitNum", message.TotalBitNum);
            }
        }
        public static bool FormatMessage(DataModel.Message message, DecoderFramework.Text.FormatData formatData, DecoderFramework.Text.TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconPhyUlThroughputInfo typedMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconPhyUlThroughputInfo;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
