#pragma warning disable 0162

namespace NORRIRA.Decoder.Text.L3Eps
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.L3Eps;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeAffectedCarrierFreqList_r11
    {

        /// <summary> Retrieves the value and type label of the input ASN.1 IE.
        /// </summary>
        /// <param name="ie">The input ASN.1 IE to be retrieved.</param>
        /// <param name="formatData">The data structure for display.</param>
        /// <param name="context">The context of the message.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeAffectedCarrierFreqList_r11 ie, 
            FormatData formatData, TextDecoderContext context)
            {
                string fields = string.Empty;
                if (ie._sequence_1 != null)
                {
                    formatData.BeginArray("0:24:1:7:272:2198650468:3,846,19,87:6", string.Empty);
                    foreach(NORRIRA.Decoder.Messages.L3Eps.IeAffectedCarrierFreq_r11 _item in ie._sequence_1)
                    {
                        formatData.BeginArrayItem(fields);
                        IeAffectedCarrierFreq_r11.FormatIE(_item, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }

        /// <summary> Retrieve the value of the ASN.1 IE.
        /// </summary>
        /// <param name="ie">The input ASN.1 IE to be retrieved.</param>
        /// <returns> The retrieved value as the specified type string.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeAffectedCarrierFreqList_r11 ie)
            {
                return string.Empty;
}

        /// <summary> Retrieve the type label of the ASN.1 IE.
        /// </summary>
        /// <param name="ie">The input ASN.1 IE to be retrieved.</param>
        /// <returns> The retrieved type label as string.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeAffectedCarrierFreqList_r11 ie)
            {
                return string.Empty;
            }

    }
}
