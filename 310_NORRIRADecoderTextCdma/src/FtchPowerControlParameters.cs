using System.ComponentModel;
using System.Reflection;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Text.Cdma.Tables;
namespace NORRIRA.Decoder.Text.Cdma
{
    [DisplayName("Power Control Parameters")]
    [global::NORRIRA.Decoder.Framework.Text.Message((NORRIRA.IdentityRepository.MessageIdentity) 0x640A)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class FtchPowerControlParameters
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.FtchPowerControlParameters message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());

                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                IeConditionalCdmaLayer2Header_FTCH.FormatIE(message.layer2Block, formatData, context);
                formatData.AddField("PWR_REP_THRESH", message.PWR_REP_THRESH);
                formatData.AddField("PWR_REP_FRAMES", message.PWR_REP_FRAMES);
                formatData.AddField("PWR_THRESH_ENABLE", message.PWR_THRESH_ENABLE);
                formatData.AddField("PWR_PERIOD_ENABLE", message.PWR_PERIOD_ENABLE);
                formatData.AddField("PWR_REP_DELAY", message.PWR_REP_DELAY);
                IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool bFormatted = false;

            if (message is NORRIRA.Decoder.Messages.Cdma.FtchPowerControlParameters messageTyped1)
            {
                FormatMessage(messageTyped1, formatData, context);
                bFormatted = true;
            }

            return bFormatted;
        }
    }
}
