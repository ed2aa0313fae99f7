namespace NORRIRA.Decoder.Text.Norvelio
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// NORRIRA.Decoder.Text.Norvelio.IePrachInfo.cs.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePrachInfo
    {
        /// <summary>
        /// FormatIE.
        /// </summary>
        /// <param name="ie">ie.</param>
        /// <param name="formatData">formatData.</param>
        /// <param name="context">context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Datang.IePrachInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("TxPower", ie.TxPower);
            formatData.AddField("PrachTimingAdvance", ie.PrachTimingAdvance);
            formatData.AddField("PrachPhysicalChannelId", ie.PrachPhysicalChannelId);
            formatData.AddField("PrachSubSfn", ie.PrachSubSfn);
            formatData.AddField("PrachSf", ie.PrachSf);
            formatData.AddField("PrachTsn", ie.PrachTsn);
            formatData.AddField("PrachTti", ie.PrachTti);
            formatData.AddField("RachLength", ie.RachLength);
            formatData.AddField("RachHeadPadding", ie.RachHeadPadding);

            string valueText = string.Empty;
            if (null != ie.RachData)
            {
                formatData.BeginArray("RACH Data", string.Empty);
                foreach (byte indexVar in ie.RachData)
                {
                    valueText = string.Format("{0}", indexVar);
                    formatData.BeginArrayItem(valueText);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        /// <summary>
        /// GetValueText.
        /// </summary>
        /// <param name="ie">ie.</param>
        /// <returns>A string.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Datang.IePrachInfo ie)
        {
            string valueText = string.Empty;
            return valueText;
        }

        /// <summary>
        /// GetName.
        /// </summary>
        /// <param name="ie">ie.</param>
        /// <returns>A string.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Datang.IePrachInfo ie)
        {
            return "PrachInfo";
        }
    }
}
