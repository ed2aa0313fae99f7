namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Decoder.Framework.Text;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGsmCiInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeGsmCiInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(IeFrequencyInfo.GetName(ie.frequencyInfo), IeFrequencyInfo.GetValueText(ie.frequencyInfo));
            IeFrequencyInfo.FormatIE(ie.frequencyInfo, formatData, context);
            formatData.EndIE();
            string rxLevelValue = string.Empty;
            if ((ie.RxLevel < -110))
            {
                rxLevelValue = "Not Available";
            }
            else
            {
                if ((ie.RxLevel <= -47))
                {
                    rxLevelValue = string.Format("{0} dBm;", ie.RxLevel);
                }
            }

            formatData.AddField("Rx_Level", rxLevelValue);
            formatData.AddField("Cell_Snr", string.Format("{0} dB", ie.CellSnr));
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeGsmCiInfo ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeGsmCiInfo ie)
        {
            return "GSM_CI_Info";
        }
    }
}
