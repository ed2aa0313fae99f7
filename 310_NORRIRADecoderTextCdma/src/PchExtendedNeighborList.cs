namespace NORRIRA.Decoder.Text.Cdma
{
    using System.Reflection;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Cdma;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName(@"Extended Neighbor List")]
    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)25358)] //25358 = 0x630E
    public static class PchExtendedNeighborList
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.PchExtendedNeighborList message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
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
            formatData.AddField(@"PILOT_INC", message.PILOT_INC);
            formatData.BeginIE(IeExtendedNeighborList_Array.GetName(message.content), IeExtendedNeighborList_Array.GetValueText(message.content));
            IeExtendedNeighborList_Array.FormatIE(message.content, formatData, context);
            formatData.EndIE();
            IeConditionalCrc30Bits.FormatIE(message.CRC, formatData, context);
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool returnValue = false;

            var m = message as NORRIRA.Decoder.Messages.Cdma.PchExtendedNeighborList;

            if (m != null)
            {
                FormatMessage(m, formatData, context);
                returnValue = true;
            }

            return returnValue;
        }
    }
}
