namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    #pragma warning disable 1572, 1573, 1591

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSystemInformationBlockType5_v8h0_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType5_v8h0_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if ((ie.OptionalinterFreqCarrierFreqList_v8h0 != null))
            {
                string itemName = string.Empty;
                if ((ie.OptionalinterFreqCarrierFreqList_v8h0._sequence_1 != null))
                {
                    formatData.BeginArray("_sequence_1", string.Empty);
                    foreach (var item in ie.OptionalinterFreqCarrierFreqList_v8h0._sequence_1)
                    {
                        formatData.BeginArrayItem(itemName);
                        IeInterFreqCarrierFreqInfo_v8h0.FormatIE(item, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            if ((ie.OptionalnonCriticalExtension != null))
            {
                formatData.BeginIE("OptionalnonCriticalExtension", IeSystemInformationBlockType5_v9e0_IEs.GetValueText(ie.OptionalnonCriticalExtension));
                IeSystemInformationBlockType5_v9e0_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType5_v8h0_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType5_v8h0_IEs ie)
        {
            return "SystemInformationBlockType5_v8h0_IEs";
        }
    }
}
