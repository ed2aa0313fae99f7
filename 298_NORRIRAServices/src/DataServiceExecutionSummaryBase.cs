/*
 * Holds a data session's payload, transfer time and throughput as named summary properties, each
 * with a display formatter. Both constructors first register the three labels with invalid or zero
 * defaults. The result constructor then copies the values from the session's Transfer, and the
 * private properties read and write them through the base indexer by label. The labels match the
 * keys DataSessionResult writes in OnPrepareProperties.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.ServiceModel;
using System;
using System.Globalization;

namespace NORRIRA.Services
{
    [Serializable]
    public abstract class DataServiceExecutionSummaryBase : ServiceExecutionSummary
    {
        private const string ThroughputLabel = "Throughput";
        private const string PayloadLabel = "Payload";
        private const string TimeLabel = "TransferTime";
        // A formatted value followed by its unit name.
        private const string ResultFormater = "{0} {1}";

        /// <summary>
        /// A new Transfer is built on every read from the three stored properties, so changes to
        /// the returned object never reach the summary.
        /// </summary>
        public Transfer Transfer => new Transfer(Payload, Time, Throughput);

        /// <summary>
        /// Initializes a new instance of the <see cref="DataServiceExecutionSummaryBase"/> class.
        /// </summary>
        /// <remarks>Only used during deserialization.</remarks>
        protected DataServiceExecutionSummaryBase() { AddProperties(); }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataServiceExecutionSummaryBase"/> class.
        /// </summary>
        /// <param name="result">The result.</param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="result"/> is <see langword="null"/>.
        /// </exception>
        protected DataServiceExecutionSummaryBase(DataSessionResult result)
        {
            if (result == null) { throw new ArgumentNullException(nameof(result)); }
            AddProperties();
            // DataSessionResult rejects a null Transfer when it is constructed, so it can be read
            // here without a check.
            Payload = result.Transfer.Payload;
            Time = result.Transfer.Time;
            Throughput = result.Transfer.Throughput;
        }

        private void AddProperties()
        {
            AddProperty(ThroughputLabel, Throughput.InvalidValue);
            // Prints the throughput converted to bits per second, then a space, then that unit's
            // name. The invariant culture applies only to the composite format, not to the text
            // ToString returns.
            AddPropertyFormatter(ThroughputLabel, t => string.Format(CultureInfo.InvariantCulture, ResultFormater, ((Throughput)t).ToString(Unit.BitPerSecond), ExtendsUnit.Name(Unit.BitPerSecond)));
            AddProperty(PayloadLabel, FileSize.InvalidValue);
            AddPropertyFormatter(PayloadLabel, f => string.Format(CultureInfo.InvariantCulture, ResultFormater, ((FileSize)f).ToString(Unit.B), ExtendsUnit.Name(Unit.B)));
            AddProperty(TimeLabel, default(TimeSpan));
            // Shows only the hours, minutes and seconds components, so days are dropped: 1 day, 2
            // hours and 5 seconds prints as 02:00:05.
            AddPropertyFormatter(TimeLabel, t => ((TimeSpan)t).ToString(@"hh\:mm\:ss", CultureInfo.CurrentCulture));
        }

        #region Private Members

        private Throughput Throughput
        {
            get { return (Throughput)this[ThroughputLabel]; }
            set { this[ThroughputLabel] = value; }
        }

        private FileSize Payload
        {
            get { return (FileSize)this[PayloadLabel]; }
            set { this[PayloadLabel] = value; }
        }

        private TimeSpan Time
        {
            get { return (TimeSpan)this[TimeLabel]; }
            set { this[TimeLabel] = value; }
        }

        #endregion
    }
}
