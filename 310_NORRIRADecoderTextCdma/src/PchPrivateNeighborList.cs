namespace NORRIRA.Decoder.Text.Cdma
{
    using System.Reflection;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Cdma;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName(@"Private Neighbor List")]
    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)25368)] //25368 = 0x6318
    public static class PchPrivateNeighborList
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.PchPrivateNeighborList message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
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

            formatData.AddField(@"PILOT_PN", message.PILOT_PN);
            formatData.AddField(@"CONFIG_MSG_SEQ", message.CONFIG_MSG_SEQ);
            formatData.AddField(@"NUM_RADIO_INTERFACE", message.NUM_RADIO_INTERFACE);
            string insertString = string.Empty;

            if (message.NUM_RADIO_INTERFACE_ARRAY != null)
            {
                formatData.BeginArray(@"NUM_RADIO_INTERFACE_ARRAY", string.Empty);
                foreach (NORRIRA.Decoder.Messages.Cdma.IeNUM_RADIO_INTERFACE_ARRAY_Content ArrayItem in message.NUM_RADIO_INTERFACE_ARRAY)
                {
                    formatData.BeginArrayItem(insertString);
                    formatData.BeginIE(IeNUM_RADIO_INTERFACE_ARRAY_Content.GetName(ArrayItem), IeNUM_RADIO_INTERFACE_ARRAY_Content.GetValueText(ArrayItem));
                    IeNUM_RADIO_INTERFACE_ARRAY_Content.FormatIE(ArrayItem, formatData, context);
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

            var m = message as NORRIRA.Decoder.Messages.Cdma.PchPrivateNeighborList;

            if (m != null)
            {
                FormatMessage(m, formatData, context);
                returnValue = true;
            }

            return returnValue;
        }
    }
}
