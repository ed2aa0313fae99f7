using System;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Utility.WcdmaScanning
{
    /// <summary>
    /// The constructors and <seealso cref="Clear"/> methods
    /// </summary>
    partial class WcdmaPilotScanDataItem
    {
        /// <summary>
        /// Construct a default <see cref="WcdmaPilotScanDataItem"/> instance 
        /// and set all fields to be invalid.
        /// </summary>
        public WcdmaPilotScanDataItem()
        {
            this.timeOffset = TimeOffsetInvalidValue;
            this.delaySpread = DelaySpreadInvalidValue;

            this.Clear();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WcdmaPilotScanDataItem"/> class.
        /// </summary>
        /// <param name="scramblingCode">The scrambling code.</param>
        /// <param name="delaySpread">The delay spread.</param>
        /// <param name="peakEcIo">The peak EcIo.</param>
        /// <param name="timeOffset">The time offset slot position.</param>
        /// <param name="pschEcIo">The PSCH EcIo.</param>
        /// <param name="sschEcIo">The SSCH EcIo.</param>
        /// <param name="cellType">Type of the cell.</param>
        /// <param name="aggregatedEcIo">The aggregated EcIo.</param>
        /// <param name="io">The io value.</param>
        /// <param name="sir">The sir value.</param>
        /// <param name="rakeFingers">The rake fingers value.</param>
        /// <param name="uplinkInterference">The uplink interference.</param>
        public WcdmaPilotScanDataItem(ScramblingCode scramblingCode, short delaySpread, EcIo peakEcIo, int timeOffset, EcIo pschEcIo, EcIo sschEcIo, WcdmaScanCellType cellType, EcIo aggregatedEcIo, ReceivedSignalStrength io, double sir, short rakeFingers, short? uplinkInterference = null)
        {
            this.timeOffset = TimeOffsetInvalidValue;
            this.delaySpread = DelaySpreadInvalidValue;

            // The delay spread is set to its invalid value when out of range;
            // the other values fall back to their invalid values when null.
            this.ScramblingCode = scramblingCode ?? ScramblingCode.InvalidValue;
            this.DelaySpread = delaySpread;
            this.PeakEcIo = peakEcIo ?? EcIo.InvalidValue;

            this.TimeOffset = timeOffset;
            this.PschEcIo = pschEcIo ?? EcIo.InvalidValue;
            this.SschEcIo = sschEcIo ?? EcIo.InvalidValue;
            this.CellType = cellType;
            this.AggregatedEcIo = aggregatedEcIo ?? EcIo.InvalidValue;
            this.Io = io ?? ReceivedSignalStrength.InvalidValue;
            this.Sir = sir;
            this.RakeFingers = rakeFingers;
            this.UplinkInterference = uplinkInterference;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WcdmaPilotScanDataItem"/> class.
        /// </summary>
        /// <param name="source">The source.</param>
        public WcdmaPilotScanDataItem(WcdmaPilotScanDataItem source)
        {
            this.timeOffset = TimeOffsetInvalidValue;
            this.delaySpread = DelaySpreadInvalidValue;

            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // Clone all values.
            this.ScramblingCode = source.ScramblingCode.Clone();
            this.DelaySpread = source.DelaySpread;
            this.PeakEcIo = source.PeakEcIo.Clone();
            this.TimeOffset = source.TimeOffset;
            this.PschEcIo = source.PschEcIo.Clone();
            this.SschEcIo = source.SschEcIo.Clone();
            this.CellType = source.CellType;
            this.AggregatedEcIo = source.AggregatedEcIo.Clone();

            // uplink interference
            this.UplinkInterference = source.UplinkInterference;

            this.Io = source.Io.Clone();

            this.Sir = source.Sir;
            this.RakeFingers = source.RakeFingers;
        }

        /// <summary>
        /// Clear all fields with invalid values.
        /// </summary>
        public void Clear()
        {
            this.ScramblingCode = ScramblingCode.InvalidValue;
            this.DelaySpread = DelaySpreadInvalidValue;
            this.PeakEcIo = EcIo.InvalidValue;
            this.TimeOffset = TimeOffsetInvalidValue;
            this.PschEcIo = EcIo.InvalidValue;
            this.SschEcIo = EcIo.InvalidValue;
            this.CellType = WcdmaScanCellType.Empty;
            this.AggregatedEcIo = EcIo.InvalidValue;
            this.UplinkInterference = null;
            this.Io = ReceivedSignalStrength.InvalidValue;
            this.Sir = InvalidSir;
            this.RakeFingers = 0;
        }

        /// <summary>
        /// Gets the value indicating whether the instance contains all valid fields.
        /// </summary>
        /// <returns>True if valid, False otherwise.</returns>
        public bool IsValid()
        {
            return this.ScramblingCode.IsValid
                && this.DelaySpread != DelaySpreadInvalidValue
                && this.PeakEcIo.IsValid
                && this.TimeOffset != TimeOffsetInvalidValue
                && this.PschEcIo.IsValid
                && this.SschEcIo.IsValid
                && this.AggregatedEcIo.IsValid
                && this.Io.IsValid;
        }

        /// <summary>
        /// Gets the value indicating whether the instance has a valid scrambling code
        /// and any other valid field.
        /// </summary>
        /// <returns>True if valid. False otherwise.</returns>
        public bool IsAnyValueValid()
        {
            return this.ScramblingCode.IsValid
                && (this.DelaySpread != DelaySpreadInvalidValue
                || this.PeakEcIo.IsValid
                || this.TimeOffset != TimeOffsetInvalidValue
                || this.PschEcIo.IsValid
                || this.SschEcIo.IsValid
                || this.AggregatedEcIo.IsValid
                || this.Io.IsValid
                || this.UplinkInterference != null);
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// Used as a key for hashtable or other place.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
        /// </returns>
        public override int GetHashCode()
        {
            int n1, n2;
            short n3;
            short? n4;

            n1 = this.ScramblingCode.GetHashCode();
            n2 = this.AggregatedEcIo.IsValid ? this.AggregatedEcIo.ToDouble(Unit.Decibel).Value.GetHashCode() : this.AggregatedEcIo.GetHashCode();
            n3 = this.DelaySpread;
            n4 = this.UplinkInterference;

            return n1 ^ n2 ^ n3.GetHashCode() ^ n4.GetHashCode();
        }
    }
}
