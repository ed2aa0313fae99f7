namespace NORRIRA.Decoder.Text.HiSilicon
{
    #region NameSpace
    #region SystemNameSpace

    using System.CodeDom.Compiler;

    #endregion

    #region ProjectNameSpace

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;

    #endregion
    #endregion

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterlayerTdsMasterGsmCellMeasurementInformation
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.HiSilicon.IeInterlayerTdsMasterGsmCellMeasurementInformation ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            string empty = string.Empty;
            if (ie.Measurements == null)
                return;
            formatData.BeginArray("Measurements", (object)string.Empty);
            foreach (NORRIRA.Decoder.Messages.HiSilicon.IeInterlayerTdsMasterGsmCellMeasurementInformation.MeasurementsElement current in ie.Measurements)
            {
                formatData.BeginArrayItem(empty);
                formatData.AddField("ValidMeas", (object)current.ValidMeas);
                formatData.AddField("Arfcn", (object)current.Arfcn);
                string str = string.Empty;
                str = string.Format("{0}", (object)Tables.BandindexTable.Lookup(current.Bandindex));
                formatData.AddField("Band", str);
                formatData.AddField("RSSI", (object)current.Rssi);
                formatData.EndArrayItem();
            }
            formatData.EndArray();
        }

        // IE without value

        public static string GetValueText(
            this NORRIRA.Decoder.Messages.HiSilicon.IeInterlayerTdsMasterGsmCellMeasurementInformation ie)
        {
            return string.Empty;
        }

        public static string GetName(
            this NORRIRA.Decoder.Messages.HiSilicon.IeInterlayerTdsMasterGsmCellMeasurementInformation ie)
        {
            return "Interlayer TDS master GSM measurement";
        }
    }
}
