namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGeranFrequencies
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeGeranFrequencies ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("NumberOfArfcns", ie.NumberOfArfcns);
            string arrayItemValueText = string.Empty;
            if (ie.FrequencyList != null)
            {
                formatData.BeginArray("FrequencyList", string.Empty);
                foreach (var item in ie.FrequencyList)
                {
                    formatData.BeginArrayItem(arrayItemValueText);
                    formatData.BeginIE(NORRIRA.Decoder.Text.HiSilicon.IeGeranCarrierFrequency.GetName(item), NORRIRA.Decoder.Text.HiSilicon.IeGeranCarrierFrequency.GetValueText(item));
                    NORRIRA.Decoder.Text.HiSilicon.IeGeranCarrierFrequency.FormatIE(item, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

            arrayItemValueText = string.Empty;
            if (ie.PriorityList != null)
            {
                formatData.BeginArray("PriorityList", string.Empty);
                foreach (var item in ie.PriorityList)
                {
                    arrayItemValueText = string.Format("{0}", item);
                    formatData.BeginArrayItem(arrayItemValueText);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeGeranFrequencies ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeGeranFrequencies ie)
        {
            return "Ie Geran Frequencies";
        }
    }
}
