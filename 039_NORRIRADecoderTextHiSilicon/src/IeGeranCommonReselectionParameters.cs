namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGeranCommonReselectionParameters
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeGeranCommonReselectionParameters ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string tempValue = string.Empty;
            tempValue = string.Format("{0}", ie.CommonReselectionPriority);
            formatData.AddField("CommonReselectionPriority", tempValue);
            formatData.AddField("NccPermit", ie.NccPermit);
            formatData.AddField("TresholdHighP", ie.TresholdHighP);
            formatData.AddField("TresholdLowP", ie.TresholdLowP);
            formatData.AddField("QRxlevMin", ie.QRxlevMin);
            formatData.AddField("PMaxGeran", ie.PMaxGeran);
            formatData.AddField("PCompensation", ie.PCompensation);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeGeranCommonReselectionParameters ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeGeranCommonReselectionParameters ie)
        {
            return "Ie Geran Common Reselection Parameters";
        }
    }
}
