/*
 * Formats the top-level measurement record of a multicarrier log response: timestamp, optional
 * position, status, RSSI readings and the per-channel records. The channel records are handed to
 * the per-channel FormatIE, which in turn formats their fingers.
 */
using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Rendalor.MulticarrierMeasurement;

namespace NORRIRA.Decoder.Text.Rendalor.MulticarrierMeasurement
{
    /// <summary>
    /// Text decoding for LogDataResponseMeasurementData.
    /// </summary>
    public static class LogDataResponseMeasurementData
    {
        /// <summary>
        /// Format LogDataResponseMeasurementData.
        /// </summary>
        /// <param name="ie">The LogDataResponseMeasurementData to format.</param>
        /// <param name="formatter">Format the data.</param>
        /// <param name="context">Extra data required for formatting.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Rendalor.MulticarrierMeasurement.LogDataResponseMeasurementData ie, FormatData formatter, TextDecoderContext context)
        {
            // When making changes, don't forget compensating code in
            // other places that use your format extensions (RemoveSpecificContent, data sources, etc).
			formatter.AddField("Date", String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}-{1}-{2}", ie.DateYear, ie.DateMonth, ie.DateDay));
			// The parts are joined without zero padding, so hour 9, minute 5, second 7 and
			// millisecond 30 give "9:5:7.30".
			formatter.AddField("Time", String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}:{1}:{2}.{3}", ie.TimeHour, ie.TimeMinute, ie.TimeSecond, ie.TimeMillisecond));
            // Position fields are left out entirely when null, unlike the "<Not present>"
            // placeholder used in the channel records.
            if (ie.Latitude != null)
                formatter.AddField("Latitude", ie.Latitude);
            if (ie.Longitude != null)
                formatter.AddField("Longitude", ie.Longitude);


            formatter.AddField("MeasurementStatus", ie.MeasurementStatus);

            // The Rssi array is always written, even when empty. Each reading becomes an item
            // whose header is its value in dBm and which has no child fields.
            formatter.BeginArray("Rssi", String.Empty);
            for (int i = 0; i < ie.Rssi.Count; i++)
            {
                formatter.BeginArrayItem(ie.Rssi[i].ToString(NORRIRA.DataModel.Unit.DBm));
                formatter.EndArrayItem();
            }
            formatter.EndArray();


			formatter.AddField("MeasurementPulse", ie.MeasurementPulse);
			// This count is only printed; the loop below is bounded by ChannelData.Count.
			formatter.AddField("NumberOfChannels", ie.NumberOfChannels);
            // Channel data is emitted only when at least one channel is present.
            if (ie.ChannelData.Count > 0)
            {
                formatter.BeginArray("ChannelData", String.Empty);

                for (int i = 0; i < ie.ChannelData.Count; i++)
                {
                    formatter.BeginArrayItem(String.Empty);

                    // Adds the channel's fields and its finger array inside this item.
                    ie.ChannelData[i].FormatIE(formatter, context);

                    formatter.EndArrayItem();
                }

                formatter.EndArray();
            }
        }
    }
}
