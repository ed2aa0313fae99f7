namespace NORRIRA.Decoder.Text.Cdma
{
    using System.Reflection;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Cdma;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName(@"Order")]
    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)25351)] //25351 = 0x6307
    public static class PchOrder
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.PchOrder message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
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

            string insertString = string.Empty;

            if (message.Contents != null)
            {
                formatData.BeginArray(@"Contents", string.Empty);
                foreach (NORRIRA.Decoder.Messages.Cdma.PchOrder.ContentsElement Item in message.Contents)
                {
                    formatData.BeginArrayItem(insertString);
                    IeConditionalCdmaLayer2PagingHeader.FormatIE(Item.layer2Block, formatData, context);
                    formatData.BeginIE(IeFTCH_OrderWithAdditionalData.GetName(Item.order), IeFTCH_OrderWithAdditionalData.GetValueText(Item.order));
                    IeFTCH_OrderWithAdditionalData.FormatIE(Item.order, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            IeConditionalCrc30Bits.FormatIE(message.CRC, formatData, context);
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool returnValue = false;

            var m = message as NORRIRA.Decoder.Messages.Cdma.PchOrder;

            if (m != null)
            {
                FormatMessage(m, formatData, context);
                returnValue = true;
            }

            return returnValue;
        }
    }
}
