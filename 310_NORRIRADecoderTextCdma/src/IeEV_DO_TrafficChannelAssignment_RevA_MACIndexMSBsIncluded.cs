namespace NORRIRA.Decoder.Text.Cdma
{
    using NORRIRA.Decoder.Messages.Cdma;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEV_DO_TrafficChannelAssignment_RevA_MACIndexMSBsIncluded
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeEV_DO_TrafficChannelAssignment_RevA_MACIndexMSBsIncluded ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            string sIdx = string.Empty;
            if (null != ie.MACIndexMSB_Array) {
                    formatData.BeginArray("MACIndexMSB_Array", string.Empty);
                    foreach (byte macIndexMsb in ie.MACIndexMSB_Array) {
                        sIdx = string.Format("{0:d}", macIndexMsb);
                        formatData.BeginArrayItem(sIdx);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
            }
            formatData.AddField("DSCChannelGainBase", string.Format("{0} ({1} dB)", ie.DSCChannelGainBase, ie.DSCChannelGainBase / -2f), new object[0]);
            if (null != ie.DSC_Array) {
                formatData.BeginArray("DSC_Array", string.Empty);
                foreach (byte d_ in ie.DSC_Array) {
                    string str_temp = string.Format("{0:d}", d_);
                    formatData.BeginArrayItem(str_temp);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeEV_DO_TrafficChannelAssignment_RevA_MACIndexMSBsIncluded ie) { return string.Empty; }

        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeEV_DO_TrafficChannelAssignment_RevA_MACIndexMSBsIncluded ie) {return "EV_DO_TrafficChannelAssignment_RevA_MACIndexMSBsIncluded"; }
    }
}
