namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Decoder.Framework.Text;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterlayerTdsMasterLteCellMeasurementInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeInterlayerTdsMasterLteCellMeasurementInformation ie, FormatData formatData, TextDecoderContext context)
        {
            string arrPosition = string.Empty;
            string asstmeasmode = string.Format("{0}", NORRIRA.Decoder.Text.HiSilicon.Tables.MeasmodeTable.Lookup(ie.Measmode));
            formatData.AddField("Measmode", asstmeasmode);
            if ((ie.Measurements != null))
            {
                formatData.BeginArray("Measurements", string.Empty);
                foreach (NORRIRA.Decoder.Messages.HiSilicon.IeInterlayerTdsMasterLteCellMeasurementInformation.MeasurementsElement element in ie.Measurements)
                {
                    formatData.BeginArrayItem(arrPosition);
                    formatData.AddField("ValidMeas", element.ValidMeas);
                    formatData.AddField("Band_indicator", element.Earfcn);
                    formatData.AddField("ValidCells", element.ValidCells);
                    string asstArrPosition = string.Empty;
                    if ((element.CellMeasurements != null))
                    {
                        formatData.BeginArray("CellMeasurements", string.Empty);
                        foreach (NORRIRA.Decoder.Messages.HiSilicon.IeInterlayerTdsMasterLteCellMeasurementInformation.MeasurementsElement.CellMeasurementsElement cellval in element.CellMeasurements)
                        {
                            formatData.BeginArrayItem(asstArrPosition);
                            formatData.AddField("PCI", cellval.PCI);
                            formatData.AddField("RSRP_sum", cellval.Rsrp);
                            formatData.AddField("RSRQ_sum", cellval.Rsrq);
                            formatData.AddField("RSSI_sum", cellval.Rssi);
                            formatData.EndArrayItem();
                        }

                        formatData.EndArray();
                    }

                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeInterlayerTdsMasterLteCellMeasurementInformation ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeInterlayerTdsMasterLteCellMeasurementInformation ie)
        {
            return "Interlayer_Tds_Master_Lte_Cell_Measurement_Information";
        }
    }
}
