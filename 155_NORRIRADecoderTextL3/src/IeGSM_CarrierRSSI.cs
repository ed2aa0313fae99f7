using NORRIRA.Decoder.Framework.Text;
using System.Text;
using NORRIRA.Decoder.Text.SharedUtility;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGSM_CarrierRSSI
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGSM_CarrierRSSI ie, FormatData formatData, TextDecoderContext context)
        {
          formatData.AddField("RSSI", string.Format("{0} ({1} dBm)", ie.rssi, Utility.ConvertRxLevTodBm((int)ie.rssi)));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGSM_CarrierRSSI ie)
        {
            string result = string.Empty;
            return result;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGSM_CarrierRSSI ie)
        {
            return "GSM_CarrierRSSI";
        }
    }
}
