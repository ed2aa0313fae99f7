using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeGPS_MeasurementParam 
    {
       public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGPS_MeasurementParam ie, FormatData formatData, TextDecoderContext context)
       {
        formatData.AddField("satelliteID", ie.satelliteID);
        formatData.AddField("c-N0", ie.c_N0);
        formatData.AddField("doppler", ie.doppler);
        formatData.AddField("wholeGPS-Chips", ie.wholeGPS_Chips);
        formatData.AddField("fractionalGPS-Chips", ie.fractionalGPS_Chips);
        string defaultMultipathIndicator = string.Empty;
        defaultMultipathIndicator = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.MultipathIndicatorTable.Lookup(ie.multipathIndicator));
        formatData.AddField("multipathIndicator", defaultMultipathIndicator);
        formatData.AddField("pseudorangeRMS-Error", ie.pseudorangeRMS_Error);
       }

       public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGPS_MeasurementParam ie)
       {
         System.Text.StringBuilder sb = new System.Text.StringBuilder();

         return sb.ToString();
       }

       public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGPS_MeasurementParam ie)
       {
        return "GPS_MeasurementParam";
       }
    }
}
