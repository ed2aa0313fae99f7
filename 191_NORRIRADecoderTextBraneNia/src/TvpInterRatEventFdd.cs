using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.Decoder.Text.L3;


namespace NORRIRA.Decoder.Text.BraneNia
{
    [System.ComponentModel.DisplayName("Inter-RAT event FDD")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.TvpInterRatEventFdd)]
    public static class TvpInterRatEventFdd
    {
        private static void FormatMessage(Decoder.Messages.BraneNia.TvpInterRatEventFdd message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo customFormatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessageCustom", System.Reflection.Assembly.GetExecutingAssembly());
                if (customFormatMethod != null)
                {
                    customFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.BeginIE(IeInterEventID.GetName(message.Id),
                                    IeInterEventID.GetValueText(message.Id));
                IeInterEventID.FormatIE(message.Id, formatData, context);
                formatData.EndIE();
                // get the instantons of the UarfcnAndBsic array
                string uarfcnAndBsicArrayId = string.Empty;
                if (message.UarfcnAndBsic != null)
                {
                    formatData.BeginArray("UarfcnAndBsic", string.Empty);
                    foreach (Decoder.Messages.BraneNia.TvpInterRatEventFdd.UarfcnAndBsicElement uarfcnAndBsicInstance in message.UarfcnAndBsic)
                    {
                        formatData.BeginArrayItem(uarfcnAndBsicArrayId);
                        formatData.AddField("UarfcnDl", uarfcnAndBsicInstance.UarfcnDl);

                        formatData.BeginIE(IeBsic_8Bit.GetName(uarfcnAndBsicInstance.bsic),
                                    IeBsic_8Bit.GetValueText(uarfcnAndBsicInstance.bsic));
                        IeBsic_8Bit.FormatIE(uarfcnAndBsicInstance.bsic, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool result = false;
            Decoder.Messages.BraneNia.TvpInterRatEventFdd typedMsg = message as Decoder.Messages.BraneNia.TvpInterRatEventFdd;
            if (typedMsg != null)
            {
                FormatMessage(typedMsg, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
