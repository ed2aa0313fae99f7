using System.Linq;
using System.Text;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterlayerLteMasterTdscdmaCellMeasurementInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeInterlayerLteMasterTdscdmaCellMeasurementInformation ie, FormatData formatData, TextDecoderContext context)
        {
            // measmode -> measmode
            {
                // Decode with table
                string itemFormatted = string.Format("{0}", NORRIRA.Decoder.Text.HiSilicon.Tables.MeasmodeTable.Lookup(ie.Measmode));
                formatData.AddField("measmode", itemFormatted);
            }

            if (ie.Measurements != null)
            {
                // measurements -> measurements
                formatData.BeginArray("measurements", string.Empty);
                foreach (NORRIRA.Decoder.Messages.HiSilicon.IeInterlayerLteMasterTdscdmaCellMeasurementInformation.MeasurementsElement item in ie.Measurements)
                {
                    formatData.BeginArrayItem("");
                    // validMeas -> validMeas
                    formatData.AddField("validMeas", item.ValidMeas);
                    // uarfcn -> uarfcn
                    formatData.AddField("uarfcn", item.Uarfcn);
                    // rssi -> rssi
                    formatData.AddField("rssi", item.Rssi);
                    // validCells -> validCells
                    formatData.AddField("validCells", item.ValidCells);

                    if (item.CellMeasurements != null)
                    {
                        // CellMeasurements -> CellMeasurements
                        formatData.BeginArray("CellMeasurements", string.Empty);
                        foreach (NORRIRA.Decoder.Messages.HiSilicon.IeInterlayerLteMasterTdscdmaCellMeasurementInformation.MeasurementsElement.CellMeasurementsElement item2 in item.CellMeasurements)
                        {
                            formatData.BeginArrayItem("");
                            // cpi -> cpi
                            formatData.AddField("cpi", item2.CPI);
                            // pccpchRscp -> pccpchRscp
                            formatData.AddField("pccpchRscp", item2.PccpchRscp);
                            // pccpchEcno -> pccpchEcno
                            formatData.AddField("pccpchEcno", item2.PccpchEcno);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeInterlayerLteMasterTdscdmaCellMeasurementInformation ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeInterlayerLteMasterTdscdmaCellMeasurementInformation ie)
        {
            return "Interlayer LTE Master TDSCDMA Cell Measurement Information";
        }
    }
}
