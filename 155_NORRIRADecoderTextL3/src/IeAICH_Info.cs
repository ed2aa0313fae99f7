namespace NORRIRA.Decoder.Text.L3
{
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeAICH_Info
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeAICH_Info ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("channelisationCode256", IeChannelisationCode256.GetValueText(ie.channelisationCode256));
            IeChannelisationCode256.FormatIE(ie.channelisationCode256, formatData, context);
            formatData.EndIE();
            string fieldValue = string.Empty;
            if (ie.sttd_Indicator == 0)
            {
                fieldValue = "False";
            }
            else
            {
                fieldValue = "True";
            }
            formatData.AddField("sttd-Indicator", fieldValue);
            string fieldValue1 = string.Empty;
            fieldValue1 = string.Format("{0}", Tables.AICH_TransmissionTimingTable.Lookup(ie.aich_TransmissionTiming));
            formatData.AddField("aich-TransmissionTiming", fieldValue1);
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeAICH_Info ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeAICH_Info ie)
        {
            return "AICH_Info";
        }
    }
}
