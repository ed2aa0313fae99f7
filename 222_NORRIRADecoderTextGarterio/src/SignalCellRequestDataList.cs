/*
 * Writes the signal cell request list as an array named DataList whose items each carry only a
 * Frequency field; a null list writes nothing, and an empty list gives an array with no items.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Equipment.Frames.Garterio.Items;

namespace NORRIRA.Decoder.Text.Garterio
{
    public static class SignalCellRequestDataList    
    {
        public static void FormatIE(this Equipment.Frames.Garterio.Items.SignalCellRequestDataList ie, FormatData formatData)
        {
            if (ie.DataList == null)
            {
                return;
            }

            formatData.BeginArray(nameof(ie.DataList), "");

            foreach (var data in ie.DataList)
            {
                formatData.BeginArrayItem("");

                formatData.AddField(nameof(SignalCellRequestData.Frequency), data.Frequency);

                formatData.EndArrayItem();
            }

            formatData.EndArray();
        }
    }
}
