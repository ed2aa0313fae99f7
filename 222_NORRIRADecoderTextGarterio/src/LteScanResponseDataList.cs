/*
 * Writes each LTE scan response as one item of the ScanResponseDatas array: first its frequency
 * and cell ID, then each sub-part handed to that part's formatter in a fixed order, all inside the
 * same item. A null list writes nothing.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Equipment.Frames.Garterio.Items;

namespace NORRIRA.Decoder.Text.Garterio
{
    public static class LteScanResponseDataList
    {
        public static void FormatIE(this Equipment.Frames.Garterio.Items.LteScanResponseDataList ie, FormatData formatData)
        {
            if (ie.ScanResponseDatas == null)
            {
                return;
            }

            formatData.BeginArray(nameof(ie.ScanResponseDatas), "");

            foreach (var lteScanResponseData in ie.ScanResponseDatas)
            {
                formatData.BeginArrayItem("");

                formatData.AddField(nameof(LteScanResponseData.Frequency), lteScanResponseData.Frequency);
                formatData.AddField(nameof(LteScanResponseData.CellId), lteScanResponseData.CellId);
                // The heading fields for the two synchronization signals are written here, before
                // their formatters run. The timeslot, broadcast-channel and resource-block
                // headings are written inside their own formatters instead, and only when that
                // part is not null.
                formatData.AddField(nameof(LteScanResponseData.PrimarySynchronizationSignal), "");
                lteScanResponseData.PrimarySynchronizationSignal.FormatIE(formatData);
                formatData.AddField(nameof(LteScanResponseData.SecondarySynchronizationSignal), "");
                lteScanResponseData.SecondarySynchronizationSignal.FormatIE(formatData);
                lteScanResponseData.ReferenceSignals.FormatIE(formatData);
                lteScanResponseData.TDDTimeSlotData.FormatIE(formatData);
                lteScanResponseData.FDDTimeSlotData.FormatIE(formatData);
                lteScanResponseData.Layer3MessageDatas.FormatIE(formatData);
                lteScanResponseData.BroadcastChannel.FormatIE(formatData);
                lteScanResponseData.ResourceBlock.FormatIE(formatData);

                formatData.EndArrayItem();
            }

            formatData.EndArray();
        }
    }
}
