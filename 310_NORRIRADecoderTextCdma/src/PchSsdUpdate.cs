namespace NORRIRA.Decoder.Text.Cdma
{
    using System.Reflection;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Cdma;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName(@"SSD Update")]
    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)25355)] //25355 = 0x630B
    public static class PchSsdUpdate
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.PchSsdUpdate message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == false)
            {
                return;
            }

            System.Reflection.MethodInfo TryDecodeMessage = TextUtility.GetFormatMessageMethod("TryDecodeMessage", System.Reflection.Assembly.GetExecutingAssembly());

            if (TryDecodeMessage != null)
            {
                TryDecodeMessage.Invoke(null, new object[] { message, formatData, context });
            }

            IeConditionalCdmaLayer2PagingHeader.FormatIE(message.layer2Block, formatData, context);
            formatData.AddField(@"RANDSSD", message.RANDSSD);
            IeConditionalCrc30Bits.FormatIE(message.CRC, formatData, context);
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool returnValue = false;

            var m = message as NORRIRA.Decoder.Messages.Cdma.PchSsdUpdate;

            if (m != null)
            {
                FormatMessage(m, formatData, context);
                returnValue = true;
            }

            return returnValue;
        }
    }
}
