/*
 * Writes a resource-block item as a ResourceBlock heading with an empty value, its RbCount field,
 * and an array named RSSIs whose items each hold one Rssi field; a null item writes nothing.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Equipment.Frames.Garterio.Items;

namespace NORRIRA.Decoder.Text.Garterio
{
    public static class LteRbData
    {
        public static void FormatIE(this Equipment.Frames.Garterio.Items.LteRbData ie, FormatData formatData)
        {
            if (ie == null)
            {
                return;
            }

            formatData.AddField(nameof(LteScanResponseData.ResourceBlock), "");
            formatData.AddField(nameof(ie.RbCount), ie.RbCount);

            formatData.BeginArray(nameof(RssiRawResponseData.RSSIs), "");
            foreach (var value in ie.Rssi)
            {
                // Each element is cast to float, so every item carries a float whatever the
                // element type of Rssi.
                var decimalValue = (float)value;
                formatData.BeginArrayItem("");
                formatData.AddField(nameof(SpectrumScanDataBlock.Rssi), decimalValue);
                formatData.EndArrayItem();
            }
            formatData.EndArray();
        }
    }
}
