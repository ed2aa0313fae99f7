using System;
using System.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Framework.Text;
using IE = NORRIRA.Decoder.Messages.HiSilicon.IeCellMeasurementInformationIntraFrequency;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    #region Format IE : Primary

    /// <summary>
    /// Formats the IE into FormatData 
    /// </summary>
    /// <remarks>
    /// This file is used to format the fields of class IeCellMeasurementInformationIntraFrequency. It contains only the primary format function FormatIE.
    /// </remarks>
    /// <seealso cref="NORRIRA.Decoder.Framework.Text.FormatData"/>
    /// <seealso cref="NORRIRA.Decoder.Framework.Text.TextDecoderContext"/>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellMeasurementInformationIntraFrequency
    {
        public static void FormatIE(this IE ie, FormatData formatData, TextDecoderContext context)
        {
            #region IE IMPLEMENTATION
            formatData.AddField("Frequency", string.Format("{0:F1} MHz ({1})", ie.RawFrequency/10.0, ie.GetEarfcn()));
            formatData.AddField("Band", (Byte)ie.BandIndex);
            formatData.AddField("Number_Of_Cell", (Byte)ie.IntraFreqCellNum);

            formatData.AddField("Number_Of_Cell_Detected", (Byte)ie.DetectedCellNum);
           
            string intraFrequencyMeasurementResultVal = string.Empty;

            if (ie.IntraFrequencyMeasurementResult != null)
            {
                formatData.BeginArray("IntraFrequencyMeasurementResult", string.Empty);
                foreach (IE.IntraFrequencyMeasurementResultElement item in ie.IntraFrequencyMeasurementResult)
                {
                    formatData.BeginArrayItem(intraFrequencyMeasurementResultVal);
                    formatData.AddField("CellId", (UInt16)item.CellId);
                    formatData.AddField("RSRP", string.Format("{0} dBm", item.Rsrp));
                    formatData.AddField("RSRQ", string.Format("{0} dBm", item.Rsrq));
                    formatData.AddField("RSSI", string.Format("{0} dBm", item.Rssi));
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            #endregion

        }
        #endregion

        #region Format IE : Secondary
        public static string GetValueText(this IE ie)
        {
            return string.Empty;
        }
        #endregion

        #region Format IE : GetName
        public static string GetName(this IE ie)
        {
            return "Cell_Meas";
        }
        #endregion


    }
}
