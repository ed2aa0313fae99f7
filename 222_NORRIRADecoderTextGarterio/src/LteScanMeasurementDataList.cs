/*
 * Writes the scan measurement list as an array named ScanMeasurementDatas, with one array item per
 * measurement filled by the single-measurement formatter; a null list writes nothing.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Equipment.Frames.Garterio.Items;

namespace NORRIRA.Decoder.Text.Garterio
{
    public static class LteScanMeasurementDataList
    {
        public static void FormatIE(this Equipment.Frames.Garterio.Items.LteScanMeasurementDataList ie, FormatData formatData)
        {
            if (ie.ScanMeasurementDatas == null)
            {
                return;
            }

            formatData.BeginArray(nameof(ie.ScanMeasurementDatas), "");

            foreach (var lteScanMeasurementData in ie.ScanMeasurementDatas)
            {
                formatData.BeginArrayItem("");
                // The extension is called as a plain static method; the name resolves to the
                // formatter class in this namespace, not to the data type.
                LteScanMeasurementData.FormatIE(lteScanMeasurementData, formatData);
                formatData.EndArrayItem();
            }

            formatData.EndArray();
        }
    }
}
