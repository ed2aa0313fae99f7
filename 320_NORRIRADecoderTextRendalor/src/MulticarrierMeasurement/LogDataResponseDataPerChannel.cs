/*
 * Writes one channel record of a multicarrier measurement log response into the formatter as named
 * text fields in a fixed order, then adds each finger entry as a nested array item by calling that
 * entry's own FormatIE extension. Each scalar field is written on every call. An absent value
 * becomes the text "<Not present>" rather than being left out, so other code that works on these
 * field names sees the same set each time.
 */
using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Rendalor.MulticarrierMeasurement;

namespace NORRIRA.Decoder.Text.Rendalor.MulticarrierMeasurement
{
    /// <summary>
    /// Text decoding for LogDataResponseDataPerChannel.
    /// </summary>
    public static class LogDataResponseDataPerChannel
    {
        /// <summary>
        /// Format LogDataResponseDataPerChannel.
        /// </summary>
        /// <param name="ie">The LogDataResponseDataPerChannel to format.</param>
        /// <param name="formatter">Format the data.</param>
        /// <param name="context">Extra data required for formatting.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Rendalor.MulticarrierMeasurement.LogDataResponseDataPerChannel ie, FormatData formatter, TextDecoderContext context)
        {
            // When making changes, don't forget compensating code in
            // other places that use your format extensions (RemoveSpecificContent, data sources, etc).
            formatter.AddField("FrequencyNumber", (ie.FrequencyNumber != null) ? ie.FrequencyNumber.ToString() : "<Not present>");
            // Reference-typed optional values are checked against null. A present value is written
            // with its own ToString.
            formatter.AddField("PrimaryScramblingCode", (ie.PrimaryScramblingCode != null) ? ie.PrimaryScramblingCode.ToString() : "<Not present>");
            formatter.AddField("SecondaryScramblingCode", (ie.SecondaryScramblingCode != null) ? ie.SecondaryScramblingCode.ToString() : "<Not present>");
            // Passed without a presence check or string conversion, so its rendering depends on
            // the AddField overload chosen for its type.
            formatter.AddField("MeasurementStatus", ie.MeasurementStatus);
            formatter.AddField("CellId", (ie.CellId != null) ? ie.CellId.ToString() : "<Not present>");
            formatter.AddField("UlData", (ie.UlData != null) ? ie.UlData.ToString() : "<Not present>");
            // These measurement values are checked with IsValid rather than null. Power readings
            // are written with the DBm unit, and the EcNo ratios below use Db.
            formatter.AddField("CpichRscpMaximum", ie.CpichRscpMaximum.IsValid ? ie.CpichRscpMaximum.ToString(NORRIRA.DataModel.Unit.DBm) : "<Not present>");
            formatter.AddField("CpichRscpMedian", ie.CpichRscpMedian.IsValid ? ie.CpichRscpMedian.ToString(NORRIRA.DataModel.Unit.DBm) : "<Not present>");
            formatter.AddField("CpichRscpMinimum", ie.CpichRscpMinimum.IsValid ? ie.CpichRscpMinimum.ToString(NORRIRA.DataModel.Unit.DBm) : "<Not present>");
            formatter.AddField("CpichRscpAverage", ie.CpichRscpAverage.IsValid ? ie.CpichRscpAverage.ToString(NORRIRA.DataModel.Unit.DBm) : "<Not present>");
            formatter.AddField("CpichEcNoMaximum", ie.CpichEcNoMaximum.IsValid ? ie.CpichEcNoMaximum.ToString(NORRIRA.DataModel.Unit.Db) : "<Not present>");
            formatter.AddField("CpichEcNoMedian", ie.CpichEcNoMedian.IsValid ? ie.CpichEcNoMedian.ToString(NORRIRA.DataModel.Unit.Db) : "<Not present>");
            formatter.AddField("CpichEcNoMinimum", ie.CpichEcNoMinimum.IsValid ? ie.CpichEcNoMinimum.ToString(NORRIRA.DataModel.Unit.Db) : "<Not present>");
            formatter.AddField("CpichEcNoAverage", ie.CpichEcNoAverage.IsValid ? ie.CpichEcNoAverage.ToString(NORRIRA.DataModel.Unit.Db) : "<Not present>");
            // Each SIR value is a nullable number written with two decimals in the invariant
            // culture, so a value of 3.456 becomes "3.46 dB" with a dot separator whatever the
            // machine locale.
            formatter.AddField("CpichSirMaximum", (ie.CpichSirMaximum != null) ? String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2} dB", ie.CpichSirMaximum) : "<Not present>");
            formatter.AddField("CpichSirMedian", (ie.CpichSirMedian != null) ? String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2} dB", ie.CpichSirMedian) : "<Not present>");
            formatter.AddField("CpichSirMinimum", (ie.CpichSirMinimum != null) ? String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2} dB", ie.CpichSirMinimum) : "<Not present>");
            formatter.AddField("CpichSirAverage", (ie.CpichSirAverage != null) ? String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2} dB", ie.CpichSirAverage) : "<Not present>");
            formatter.AddField("PschRscpAverage", ie.PschRscpAverage.IsValid ? ie.PschRscpAverage.ToString(NORRIRA.DataModel.Unit.DBm) : "<Not present>");
            formatter.AddField("PschEcNoAverage", ie.PschEcNoAverage.IsValid ? ie.PschEcNoAverage.ToString(NORRIRA.DataModel.Unit.Db) : "<Not present>");
            formatter.AddField("SschRscpAverage", ie.SschRscpAverage.IsValid ? ie.SschRscpAverage.ToString(NORRIRA.DataModel.Unit.DBm) : "<Not present>");
            formatter.AddField("SschEcNoAverage", ie.SschEcNoAverage.IsValid ? ie.SschEcNoAverage.ToString(NORRIRA.DataModel.Unit.Db) : "<Not present>");
            // Unlike the SIR fields, there is no presence check here, so this value is always
            // formatted with two decimals and a "dB" suffix.
            formatter.AddField("InterferenceData", String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2} dB", ie.InterferenceData));
            // This count is only printed. The finger loop below is bounded by FingerData.Count,
            // not by this value.
            formatter.AddField("NumberOfPaths", ie.NumberOfPaths.ToString(System.Globalization.CultureInfo.InvariantCulture));

            // An empty finger list produces no FingerData node at all, rather than an empty array.
            if (ie.FingerData.Count > 0)
            {
                // BeginArray must be matched by EndArray after the loop, and each BeginArrayItem
                // by EndArrayItem, so that the nesting stays balanced.
                formatter.BeginArray("FingerData", String.Empty);

                for (int i = 0; i < ie.FingerData.Count; i++)
                {
                    formatter.BeginArrayItem(String.Empty);

                    // The finger's fields are added inside the currently open array item, and the
                    // same context is passed through.
                    ie.FingerData[i].FormatIE(formatter, context);

                    formatter.EndArrayItem();
                }

                // This closes the FingerData array only; the caller's enclosing structure stays
                // open.
                formatter.EndArray();
            }
        }
    }
}
