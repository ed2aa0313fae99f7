using System;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Utility.WcdmaScanning
{
    /// <summary>
    /// A data item in the WCDMA pilot scan message.
    /// </summary>
    [Serializable]
    public partial class WcdmaPilotScanDataItem : BusinessEntity<WcdmaPilotScanDataItem>, ICloneable<WcdmaPilotScanDataItem>
    {
        /// <summary>
        /// Gets or sets the delay spread (pilot delay).
        /// </summary>
        /// <remarks>
        /// In chips.
        /// </remarks>
        public short DelaySpread
        {
            get { return this.delaySpread; }
            set { this.delaySpread = (value >= DelaySpreadMinValue && value <= DelaySpreadMaxValue) ? value : DelaySpreadInvalidValue; }
        }

        /// <summary>
        /// Gets or sets the downlink frequency (UARFCN).
        /// </summary>
        public Uarfcn Uarfcn
        {
            get { return this.uarfcn; }
            set { this.uarfcn = value; }
        }

        /// <summary>
        /// Gets or sets the scrambling code.
        /// </summary>
        /// <value>The downlink scrambling code (ranging 0–511).</value>
        public ScramblingCode ScramblingCode
        {
            get { return this.scramblingCode; }
            set { this.scramblingCode = value; }
        }

        /// <summary>
        /// Gets the scrambling code group.
        /// It is an integer the value of which ranges 0–63.
        /// </summary>
        /// <value>A <see cref="byte"/> value or 255 for <see cref="ScramblingCode"/> is invalid.</value>
        public byte ScramblingCodeGroup
        {
            get
            {
                var code = this.ScramblingCode.ToInt16();

                if (!code.HasValue)
                {
                    return 255;
                }

                return (byte)(code.Value / 8);
            }
        }

        /// <summary>
        /// Gets or sets the peak ratio of ECIO in dB/-dBc.
        /// </summary>
        public EcIo PeakEcIo
        {
            get { return this.peakEcIo; }
            set { this.peakEcIo = value; }
        }

        /// <summary>
        /// Gets the peak ECIO in dB in (dBm/3.84MHz).
        /// </summary>
        public double PeakEbIo
        {
            get
            {
                var peakEcIoDb = this.PeakEcIo.ToDouble(Unit.Decibel);

                if (!peakEcIoDb.HasValue)
                {
                    return double.MinValue;
                }

                return peakEcIoDb.Value + 21.07;
            }
        }

        /// <summary>
        /// Gets the peak ECIO (in dBm).
        /// </summary>
        public ReceivedSignalCodePower PeakEc
        {
            get
            {
                var result = ReceivedSignalCodePower.InvalidValue;

                if (this.PeakEcIo != null && this.Io != null)
                {
                    var ecIoDb = this.PeakEcIo.ToDouble(Unit.Decibel);
                    var ioDbm = this.Io.ToDouble(Unit.DecibelMilliwatt);

                    if (ecIoDb.HasValue && ioDbm.HasValue)
                    {
                        result = new ReceivedSignalCodePower(ecIoDb.Value + ioDbm.Value, Unit.DecibelMilliwatt);
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the time offset slot position in a very-very rough way.
        /// </summary>
        public short TimeOffsetSlotPosition
        {
            get { return (short)((this.TimeOffset % 2560) + 1); }
        }

        /// <summary>
        /// Gets or sets time offset. Value ranging from 0 to 38399.
        /// </summary>
        /// <remarks>In Chips, range = Max – Min + 1 = 38,400 chips.</remarks>
        public int TimeOffset
        {
            get { return this.timeOffset; }
            set { if (value >= TimeOffsetMinValue && value <= TimeOffsetMaxValue) { this.timeOffset = value; } else { this.timeOffset = TimeOffsetInvalidValue; } }
        }

        /// <summary>
        /// Gets or sets the primary synchronization channel's ratio of received power in dB/-dBc.
        /// </summary>
        public EcIo PschEcIo
        {
            get { return this.pschEcIo; }
            set { this.pschEcIo = value; }
        }

        /// <summary>
        /// Gets the ratio of PSCH received power.
        /// </summary>
        public ReceivedSignalCodePower PschEc
        {
            get
            {
                var result = ReceivedSignalCodePower.InvalidValue;

                if (this.PschEcIo != null && this.Io != null)
                {
                    var ecIoDb = this.PschEcIo.ToDouble(Unit.Decibel);
                    var ioDbm = this.Io.ToDouble(Unit.DecibelMilliwatt);

                    if (ecIoDb.HasValue && ioDbm.HasValue)
                    {
                        result = new ReceivedSignalCodePower(ecIoDb.Value + ioDbm.Value, Unit.DecibelMilliwatt);
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets and sets the secondary synchronization channel's ratio of received power in dB/-dBc.
        /// </summary>
        public EcIo SschEcIo
        {
            get { return this.sschEcIo; }
            set { this.sschEcIo = value; }
        }

        /// <summary>
        /// Gets the ratio of SSCH received power.
        /// </summary>
        public ReceivedSignalCodePower SschEc
        {
            get
            {
                var result = ReceivedSignalCodePower.InvalidValue;

                if (this.SschEcIo != null && this.Io != null)
                {
                    var ecIoDb = this.SschEcIo.ToDouble(Unit.Decibel);
                    var ioDbm = this.Io.ToDouble(Unit.DecibelMilliwatt);

                    if (ecIoDb.HasValue && ioDbm.HasValue)
                    {
                        result = new ReceivedSignalCodePower(ecIoDb.Value + ioDbm.Value, Unit.DecibelMilliwatt);
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets or sets the cell type of the cell.
        /// </summary>
        public WcdmaScanCellType CellType
        {
            get { return this.cellType; }
            set { this.cellType = value; }
        }

        /// <summary>
        /// Gets or sets the aggregated ratio of received power in dB/-dBc.
        /// </summary>
        public EcIo AggregatedEcIo
        {
            get { return this.aggregatedEcIo; }
            set { this.aggregatedEcIo = value; }
        }

        /// <summary>
        /// Gets the aggregated EBIO in dB (dBm/3.84MHz).
        /// </summary>
        public double AggregatedEbIo
        {
            get
            {
                var aggregatedEcIoDb = this.AggregatedEcIo.ToDouble(Unit.Decibel);

                if (!aggregatedEcIoDb.HasValue)
                {
                    return double.MinValue;
                }

                return aggregatedEcIoDb.Value + 21.07;
            }
        }

        /// <summary>
        /// Gets the aggregated ECIO (in dBm).
        /// </summary>
        public ReceivedSignalCodePower AggregatedEc
        {
            get
            {
                var result = ReceivedSignalCodePower.InvalidValue;

                if (this.AggregatedEcIo != null && this.Io != null)
                {
                    var ecIoDb = this.AggregatedEcIo.ToDouble(Unit.Decibel);
                    var ioDbm = this.Io.ToDouble(Unit.DecibelMilliwatt);

                    if (ecIoDb.HasValue && ioDbm.HasValue)
                    {
                        result = new ReceivedSignalCodePower(ecIoDb.Value + ioDbm.Value, Unit.DecibelMilliwatt);
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the difference between the aggregated ECIO
        /// and the peak ECIO values (in dBm).
        /// </summary>
        public double? DifferenceAggregatedEcPeakEc
        {
            get
            {
                var difference = default(double?);

                if (this.AggregatedEc.IsValid && this.PeakEc.IsValid)
                {
                    var aggregatedEcDbm = this.AggregatedEc.ToDouble(Unit.DecibelMilliwatt);
                    var peakEcDbm = this.PeakEc.ToDouble(Unit.DecibelMilliwatt);

                    difference = aggregatedEcDbm.Value - peakEcDbm.Value;
                }

                return difference;
            }
        }

        /// <summary>
        /// Gets or sets the uplink interference in dBm.
        /// </summary>
        public short? UplinkInterference
        {
            get { return this.uplinkInterference; }
            set { this.uplinkInterference = value; }
        }

        /// <summary>
        /// Gets or sets the received total wideband power in dBm/3.84MHz.
        /// </summary>
        public ReceivedSignalStrength Io
        {
            get { return this.io; }
            set { this.io = value; }
        }

        /// <summary>
        /// Gets or sets the SIR value in dB.
        /// </summary>
        public double Sir
        {
            get { return this.sir; }
            set { this.sir = value; }
        }

        /// <summary>
        /// Gets or sets the number of rake fingers.
        /// </summary>
        public short RakeFingers
        {
            get { return this.rakeFingers; }
            set { this.rakeFingers = value; }
        }

        /// <summary>
        /// The invalid value for <see cref="DelaySpread"/>
        /// </summary>
        public const short DelaySpreadInvalidValue = short.MinValue;

        /// <summary>
        /// The minimum value for <see cref="DelaySpread"/>.
        /// </summary>
        public const short DelaySpreadMinValue = 0;

        /// <summary>
        /// The maximum value for <see cref="DelaySpread"/>.
        /// </summary>
        public const short DelaySpreadMaxValue = 255;

        /// <summary>
        /// The invalid value for <see cref="TimeOffset"/>.
        /// </summary>
        public const int TimeOffsetInvalidValue = int.MinValue;

        /// <summary>
        /// The minimum value for <see cref="TimeOffset"/>.
        /// </summary>
        public const int TimeOffsetMinValue = 0;

        /// <summary>
        /// The maximum value for <see cref="TimeOffset"/>.
        /// </summary>
        public const int TimeOffsetMaxValue = 38399;

        /// <summary>
        /// Time offset field.
        /// </summary>
        private int timeOffset;

        /// <summary>
        /// Store the delay spread field.
        /// </summary>
        private short delaySpread;

        /// <summary>
        /// Downlink frequency field.
        /// </summary>
        private Uarfcn uarfcn;

        /// <summary>
        /// Scrambling code field.
        /// </summary>
        private ScramblingCode scramblingCode;

        /// <summary>
        /// Peak ECIO field.
        /// </summary>
        private EcIo peakEcIo;

        /// <summary>
        /// PSCH ECIO field.
        /// </summary>
        private EcIo pschEcIo;

        /// <summary>
        /// SSCH ECIO field.
        /// </summary>
        private EcIo sschEcIo;

        /// <summary>
        /// Cell type field.
        /// </summary>
        private WcdmaScanCellType cellType;

        /// <summary>
        /// Aggregated ECIO field.
        /// </summary>
        private EcIo aggregatedEcIo;

        /// <summary>
        /// Uplink interference field.
        /// </summary>
        private short? uplinkInterference;

        /// <summary>
        /// Received total wideband power field.
        /// </summary>
        private ReceivedSignalStrength io;

        /// <summary>
        /// SIR field.
        /// </summary>
        private double sir;

        /// <summary>
        /// Number of rake fingers field.
        /// </summary>
        private short rakeFingers;

        /// <summary>
        /// Clone this instance.
        /// </summary>
        /// <returns>A complete copy of this entry.</returns>
        public WcdmaPilotScanDataItem Clone()
        {
            return new WcdmaPilotScanDataItem(this);
        }
    }
}
