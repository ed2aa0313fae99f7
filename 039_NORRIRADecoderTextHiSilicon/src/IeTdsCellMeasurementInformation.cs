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
    public static class IeTdsCellMeasurementInformation
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.HiSilicon.IeTdsCellMeasurementInformation ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            string str1 = string.Empty;
            str1 = string.Format("{0}", (object)Tables.RrcProtocolStatusTable.Lookup(ie.MeasurementMode));
            formatData.AddField("Measurement Mode", str1);
            formatData.AddField("ValidNum", (object)ie.ValidNum);
            string empty = string.Empty;
            if (ie.MeasurementResult == null)
                return;
            formatData.BeginArray("MeasurementResult", (object)string.Empty);
            foreach (NORRIRA.Decoder.Messages.HiSilicon.IeTdsCellMeasurementInformation.MeasurementResultElement current in ie.MeasurementResult)
            {
                formatData.BeginArrayItem(empty);
                formatData.AddField("Frequency", (object)current.Frequency);
                formatData.AddField("CellParameterId", (object)current.CellParameterId);
                formatData.AddField("Rscp", (object)current.Rscp);
                formatData.EndArrayItem();
            }
            formatData.EndArray();
        }

        // IE without value

        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeTdsCellMeasurementInformation ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeTdsCellMeasurementInformation ie) => "TDS Cell Measurement Info";
    }
}
