namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Text.L3.Tables;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeExtGANSS_SIBTypeInfoSchedulingInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeExtGANSS_SIBTypeInfoSchedulingInfo ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string valueText;
            if (ie.OptionalganssID != null)
            {
                formatData.AddField("ganssID", ie.OptionalganssID);
            }

            if (ie.OptionalsbasID != null)
            {
                valueText = string.Empty;
                valueText = string.Format("{0}", UE_Positioning_GANSS_SBAS_IDTable.Lookup(ie.OptionalsbasID.Value));
                formatData.AddField("sbasID", valueText);
            }

            valueText = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("ganssScheduling", string.Empty);
                foreach (var item1 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(valueText);
                    IeExtGANSS_SchedulingInfo.FormatIE(item1, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeExtGANSS_SIBTypeInfoSchedulingInfo ie)
        {
            var value = string.Empty;
            return value;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeExtGANSS_SIBTypeInfoSchedulingInfo ie)
        {
            return "ExtGANSS_SIBTypeInfoSchedulingInfo";
        }
    }

}
