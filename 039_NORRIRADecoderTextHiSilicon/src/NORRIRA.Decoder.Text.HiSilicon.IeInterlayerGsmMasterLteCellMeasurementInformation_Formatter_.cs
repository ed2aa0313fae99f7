using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    /// <summary>
	/// Defines extension methods to decode IeInterlayerGsmMasterLteCellMeasurementInformation 
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterlayerGsmMasterLteCellMeasurementInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeInterlayerGsmMasterLteCellMeasurementInformation ie, FormatData formatData, TextDecoderContext context)
        {
            string measmodeDescription = string.Empty;
            measmodeDescription = string.Format("{0}", NORRIRA.Decoder.Text.HiSilicon.Tables.MeasmodeTable.Lookup(ie.Measmode));
            formatData.AddField("", measmodeDescription);
            string measurement_text = string.Empty;
            var measurements = ie.Measurements;
            if (measurements != null)
            {
                formatData.BeginArray("", string.Empty);
                foreach (NORRIRA.Decoder.Messages.HiSilicon.IeInterlayerGsmMasterLteCellMeasurementInformation.MeasurementsElement measurement in measurements)
                {
                    formatData.BeginArrayItem(measurement_text);
                    formatData.AddField("", measurement.ValidMeas);
                    formatData.AddField("", measurement.Earfcn);
                    formatData.AddField("", measurement.ValidCells);

                    string cell_text = string.Empty;

                    if (measurement.CellMeasurements != null)
                    {
                        formatData.BeginArray("", string.Empty);
                        foreach (NORRIRA.Decoder.Messages.HiSilicon.IeInterlayerGsmMasterLteCellMeasurementInformation.MeasurementsElement.CellMeasurementsElement cell in measurement.CellMeasurements)
                        {
                            formatData.BeginArrayItem(cell_text);
                            formatData.AddField("", cell.PCI);
                            formatData.AddField("", cell.Rsrp);
                            formatData.AddField("", cell.Rsrq);
                            formatData.AddField("", cell.Rssi);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeInterlayerGsmMasterLteCellMeasurementInformation ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeInterlayerGsmMasterLteCellMeasurementInformation ie)
        {
            return "IE_INTERLAYER_GSM_MASTER_LTE_CELL_MEASUREMENT_INFORMATION";
        }
    }
}
