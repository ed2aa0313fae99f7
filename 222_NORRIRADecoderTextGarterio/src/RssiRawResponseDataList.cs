/*
 * Writes raw RSSI responses as an array named DataList whose items each hold a Frequency field and
 * a nested RSSIs array, with one Rssi field per raw value; a null list writes nothing.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Equipment.Frames.Garterio.Items;

namespace NORRIRA.Decoder.Text.Garterio
{
    public static class RssiRawResponseDataList
    {
        public static void FormatIE(this Equipment.Frames.Garterio.Items.RssiRawResponseDataList ie, FormatData formatData)
        {
            if (ie.DataList == null)
            {
                return;
            }

            formatData.BeginArray(nameof(ie.DataList), "");

            foreach (var data in ie.DataList)
            {
                formatData.BeginArrayItem("");

                formatData.AddField(nameof(RssiRawResponseData.Frequency), data.Frequency);

                // The inner array sits inside the outer item, so its EndArray must come before
                // EndArrayItem to keep the nesting balanced; each raw value is cast to float
                // first.
                formatData.BeginArray(nameof(RssiRawResponseData.RSSIs), "");
                
                foreach (var value in data.RSSIs)
                {
                    var decimalValue = (float) value;
                    formatData.BeginArrayItem("");
                    formatData.AddField(nameof(SpectrumScanDataBlock.Rssi), decimalValue);
                    formatData.EndArrayItem();
                }
                
                formatData.EndArray();

                formatData.EndArrayItem();
            }

            formatData.EndArray();
        }
    }
}
