/*
 * Writes a TDD timeslot item: a TDDTimeSlotData heading with an empty value, the special subframe
 * configuration, the subframe and 10 ms RSSI fields, the symbol counts, arrays of per-timeslot and
 * per-OFDM-symbol RSSI values, and FpassLoss last. Apart from SpecialSubFrameConfiguration it
 * follows the FDD formatter field for field. A null item writes nothing.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Equipment.Frames.Garterio.Items;

namespace NORRIRA.Decoder.Text.Garterio
{
    public static class LteTddTimeslotData
    {
        /// <summary>
        /// The parameter type is fully qualified because the simple name would resolve to this
        /// static class.
        /// </summary>
        public static void FormatIE(this Equipment.Frames.Garterio.Items.LteTddTimeslotData ie, FormatData formatData)
        {
            if (ie == null)
            {
                return;
            }

            formatData.AddField(nameof(LteScanResponseData.TDDTimeSlotData), "");
            formatData.AddField(nameof(ie.SpecialSubFrameConfiguration), ie.SpecialSubFrameConfiguration);

            formatData.AddField(nameof(ie.FirstSubFrameRssi), ie.FirstSubFrameRssi);
            formatData.AddField(nameof(ie.SecondSubFrameRssi), ie.SecondSubFrameRssi);

            formatData.AddField(nameof(ie.Rssi10ms), ie.Rssi10ms);

            formatData.AddField(nameof(ie.SymbolCountPerTimeslot), ie.SymbolCountPerTimeslot);
            formatData.AddField(nameof(ie.TotalSymbolCount), ie.TotalSymbolCount);

            formatData.BeginArray(nameof(ie.TimeslotRssi), "");
            
            foreach (var value in ie.TimeslotRssi)
            {
                // Elements are cast to float before writing, and each item in both arrays is
                // labelled Rssi10ms because it reuses nameof(ie.Rssi10ms).
                var floatValue = (float) value;
                formatData.BeginArrayItem("");
                formatData.AddField(nameof(ie.Rssi10ms), floatValue);
                formatData.EndArrayItem();
            }

            formatData.EndArray();
            
            formatData.BeginArray(nameof(ie.OfdmSymbolRssi), "");

            foreach (var value in ie.OfdmSymbolRssi)
            {
                var floatValue = (float) value;
                formatData.BeginArrayItem("");
                formatData.AddField(nameof(ie.Rssi10ms), floatValue);
                formatData.EndArrayItem();
            }
            
            formatData.EndArray();

            formatData.AddField(nameof(ie.FpassLoss), ie.FpassLoss);
        }
    }
}
