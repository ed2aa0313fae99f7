namespace NORRIRA.Decoder.Text.Cdma
{
    using System.Reflection;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Cdma;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName(@"General Page")]
    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)25361)] //25361 = 0x6311
    public static class PchGeneralPage
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.PchGeneralPage message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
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

            formatData.BeginIE(IeGeneralPageMessage.GetName(message.layer2Block), IeGeneralPageMessage.GetValueText(message.layer2Block));
            IeGeneralPageMessage.FormatIE(message.layer2Block, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(@"PAGE_CLASS_Array", IePAGE_CLASS_Array.GetValueText(message.PAGE_CLASS_Array));
            IePAGE_CLASS_Array.FormatIE(message.PAGE_CLASS_Array, formatData, context);
            formatData.EndIE();
            IeConditionalCrc30Bits.FormatIE(message.CRC, formatData, context);
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool returnValue = false;

            var m = message as NORRIRA.Decoder.Messages.Cdma.PchGeneralPage;

            if (m != null)
            {
                FormatMessage(m, formatData, context);
                returnValue = true;
            }

            return returnValue;
        }
    }
}
