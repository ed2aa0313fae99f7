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
using NORRIRA.Decoder.Text.Cdma;
namespace NORRIRA.Decoder.Text.Cdma
{
    [DisplayName("Retreive Parameters")]
    [global::NORRIRA.Decoder.Framework.Text.Message((NORRIRA.IdentityRepository.MessageIdentity) 0x640B)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class FtchRetrieveParameters
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.FtchRetrieveParameters message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());

                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                IeConditionalCdmaLayer2Header_FTCH.FormatIE(message.layer2Block, formatData, context);
                string data = string.Empty;

                if (message.Content != null)
                {
                    formatData.BeginArray("Content", string.Empty);
                    foreach (ushort item in message.Content)
                    {
                        data = string.Format("0x{0:X2}", item);
                        formatData.BeginArrayItem(data);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool bFormatted = false;

            if (message is NORRIRA.Decoder.Messages.Cdma.FtchRetrieveParameters messageTyped1)
            {
                FormatMessage(messageTyped1, formatData, context);
                bFormatted = true;
            }

            return bFormatted;
        }
    }
}
