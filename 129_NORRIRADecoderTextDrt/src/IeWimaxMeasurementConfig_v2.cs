using NORRIRA.Decoder.Text.SharedUtility;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Text.Drt.Tables;

namespace NORRIRA.Decoder.Text.Drt
{
    /// <summary>
    /// Format the IE information for IeWimaxMeasurementConfig_v2
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeWimaxMeasurementConfig_v2
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeWimaxMeasurementConfig_v2 ie, FormatData formatData, TextDecoderContext context)
        {
			formatData.AddField(@"EnableFrequencyReuseConfig3", string.Format("{0}, {1}", ie.EnableFrequencyReuseConfig3, FREQUENCY_REUSE_CONFIG3Table.Lookup(ie.EnableFrequencyReuseConfig3)));
			formatData.AddField("EnableAgc", string.Format("{0}, {1}", ie.EnableAgc, TRUE_FALSETable.Lookup(ie.EnableAgc)));
			formatData.AddField("Mode", string.Format("{0}, {1}", ie.Mode, MODE_CONFIGTable.Lookup(ie.Mode)));
			formatData.AddField("EnableChannelResponseTimeDomain", string.Format("{0}, {1}", ie.EnableChannelResponseTimeDomain, TRUE_FALSETable.Lookup(ie.EnableChannelResponseTimeDomain)));
			formatData.AddField("EnableChannelResponseFrequencyDomain", string.Format("{0}, {1}", ie.EnableChannelResponseFrequencyDomain, TRUE_FALSETable.Lookup(ie.EnableChannelResponseFrequencyDomain)));
			formatData.AddField(@"TopNValue", (ie.TopNValue));
			formatData.BeginIE(IePreambleIndexVector.GetName(ie.piVector), IePreambleIndexVector.GetValueText(ie.piVector));
			IePreambleIndexVector.FormatIE(ie.piVector, formatData, context);
			formatData.EndIE();
			formatData.AddField("DetectThreshold_x100", string.Format("{0:0.00}", ie.DetectThreshold_x100 / 100D));
			formatData.AddField("DecodeThreshold_x100", string.Format("{0:0.00}", ie.DecodeThreshold_x100 / 100D));
			formatData.AddField("EnableStatisticalInformation", string.Format("{0}, {1}", ie.EnableStatisticalInformation, TRUE_FALSETable.Lookup(ie.EnableStatisticalInformation)));
			formatData.AddField(@"NumberOfSamplesForStats", (ie.NumberOfSamplesForStats));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeWimaxMeasurementConfig_v2 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeWimaxMeasurementConfig_v2 ie)
        {
            return "WimaxMeasurementConfig_v2";
        }


    }
}
