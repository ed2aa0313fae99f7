namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
   using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasurementReport_v690ext_IEs
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementReport_v690ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalmeasuredResultsOnRACHinterFreq != null)
            {
                formatData.BeginIE("measuredResultsOnRACHinterFreq", IeMeasuredResultsOnRACHinterFreq.GetValueText(ie.OptionalmeasuredResultsOnRACHinterFreq));
                IeMeasuredResultsOnRACHinterFreq.FormatIE(ie.OptionalmeasuredResultsOnRACHinterFreq, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementReport_v690ext_IEs ie)
        {
            string strValue = string.Empty;
            return strValue;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementReport_v690ext_IEs ie)
        {
            return "MeasurementReport_v690ext_IEs";
        }
    }
}
