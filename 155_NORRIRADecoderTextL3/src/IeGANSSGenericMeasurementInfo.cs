namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeGANSSGenericMeasurementInfo
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeGANSSGenericMeasurementInfo ie, FormatData formatData, TextDecoderContext context)
        {
            string arrayItemName = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("GANSSGenericMeasurementInfo", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.L3.IeGANSSGenericMeasurementInfo._sequence_1Element _sequence_1e in ie._sequence_1)
                {
                    formatData.BeginArrayItem(arrayItemName);
                    if (_sequence_1e.OptionalganssId.HasValue)
                    {
                        formatData.AddField("ganssId", _sequence_1e.OptionalganssId);
                    }
                    formatData.BeginIE("ganssMeasurementSignalList", IeGANSSMeasurementSignalList.GetValueText(_sequence_1e.ganssMeasurementSignalList));
                    IeGANSSMeasurementSignalList.FormatIE(_sequence_1e.ganssMeasurementSignalList, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeGANSSGenericMeasurementInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeGANSSGenericMeasurementInfo ie)
        {
            return "GANSSGenericMeasurementInfo";
        }
    }
}
