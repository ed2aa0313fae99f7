namespace NORRIRA.Decoder.Text.Cdma
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Cdma;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEV_DO_TrafficChannelAssignment_RevA
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeEV_DO_TrafficChannelAssignment_RevA ie, FormatData formatData, TextDecoderContext context)
        {
            {
                formatData.AddField(gnga8s.qfuvok("", 2673), ie.RAChannelGainIncluded);
                if (null != ie.OptionalINCL_RAChannelGainIncluded)
                {
                    IeEV_DO_TrafficChannelAssignment_RevA__RAChannelGainIncluded.FormatIE(ie.OptionalINCL_RAChannelGainIncluded, formatData, context);
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeEV_DO_TrafficChannelAssignment_RevA ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeEV_DO_TrafficChannelAssignment_RevA ie)
        {
            return gnga8s.qfuvok("", 42003);
        }
    }
}
