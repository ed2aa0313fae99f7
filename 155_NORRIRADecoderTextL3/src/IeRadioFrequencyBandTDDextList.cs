namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRadioFrequencyBandTDDextList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRadioFrequencyBandTDDextList ie, FormatData formatData, TextDecoderContext context)
        {
            string strSequenceArrayItem_RadioFrequencyBandTDDext = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("RadioFrequencyBandTDDextList", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.RadioFrequencyBandTDDext sequenceItem in ie._sequence_1)
                {
                    strSequenceArrayItem_RadioFrequencyBandTDDext = string.Format("{0}", (NORRIRA.Decoder.Text.L3.Tables.RadioFrequencyBandTDDextTable.Lookup(sequenceItem)));
                    formatData.BeginArrayItem(strSequenceArrayItem_RadioFrequencyBandTDDext);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioFrequencyBandTDDextList ie)
        {
            return string.Empty;
        }
    
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioFrequencyBandTDDextList ie)
        {
            return "RadioFrequencyBandTDDextList";
        }
    }
}
