using System;

using NORRIRA.Business;
using NORRIRA.Services;

namespace NORRIRA.Refinement.Utility.EpsScanning
{
    /// <summary>
    /// Provides a container for a RSSI scan series for a cell site. Immutable object
    /// </summary>
    [Serializable]
    public class EpsRssiScanDataItem : BusinessEntity<EpsRssiScanDataItem>, NORRIRA.DataModel.ICloneable<EpsRssiScanDataItem>
    {
        /// <summary>
        /// gets the Cloned object
        /// </summary>
        public EpsRssiScanDataItem Clone()
        {
            return new EpsRssiScanDataItem(this);
        }

        /// <summary>
        /// gets the receiver RSSI scan item's earfcn
        /// </summary>
        public Earfcn Channel
        {
            get
            {
                return channel;
            }
            private set
            {
                channel = value;
            }
        }

        private Earfcn channel;

        /// <summary>
        /// gets the Rssi Item
        /// </summary>
        public ReceivedSignalStrength Rssi
        {
            get
            {
                return rssi;
            }
            private set
            {
                rssi = value;
            }
        }

        private ReceivedSignalStrength rssi;

        /// <summary>
        /// gets the receiver RSSI scan item's frequency
        /// </summary>
        public Frequency Frequency
        {
            get
            {
                return frequency;
            }
            private set
            {
                frequency = value;
            }
        }

        private Frequency frequency;

        /// <summary>
        /// gets the Rssi scan item's scanned band
        /// </summary>
        public ScannedBand Band
        {
            get
            {
                return band;
            }
            private set
            {
                band = value;
            }
        }

        private ScannedBand band;

        /// <summary>
        /// Clears this object to default values
        /// </summary>
        public void Clear()
        {
            this.Channel = Earfcn.InvalidValue;
            this.Rssi = ReceivedSignalStrength.InvalidValue;
            this.Frequency = null;
            this.Band = ScannedBand.BandInvalid;
        }

        /// <summary>
        /// Initializes a new instance with default values.
        /// </summary>
        public EpsRssiScanDataItem() : base()
        {
            Clear();
        }

        /// <summary>
        /// Initializes a new instance with the specified values.
        /// </summary>
        /// <param name="channel">the EARFCN of the scanned channel</param>
        public EpsRssiScanDataItem(Earfcn channel, ReceivedSignalStrength rssi, Frequency frequency, ScannedBand band)
            : base()
        {
            this.Channel = channel;
            this.Rssi = rssi;
            this.Frequency = frequency;
            this.Band = band;
        }

        /// <summary>
        /// Initializes a new instance with default values and minimum resolution set for channel.
        /// </summary>
        /// <param name="source">EpsRssiScanDataItem sent as input to initialize the other EpsRssiScanDataItem </param>
        public EpsRssiScanDataItem(EpsRssiScanDataItem source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            this.Channel = source.Channel;
            this.Rssi = source.Rssi;
            this.Frequency = source.Frequency;
            this.Band = source.Band;
        }

        /// <summary>
        /// gets a value indicating whether any of the properties have a valid assigned value
        /// </summary>
        public bool IsAnyValueValid()
        {
            return Channel.IsValid || Rssi.IsValid || Frequency != null;
        }

        /// <summary>
        /// Returns the hashcode for this object instance
        /// </summary>
        /// <returns>Hash code for this object instance</returns>
        public override int GetHashCode()
        {
            return Channel.GetHashCode() ^ Rssi.GetHashCode() ^ (Frequency != null ? Frequency.GetHashCode() : 0) ^ Band.GetHashCode();
        }

        /// <summary>
        /// gets a value indicating whether this instnace is greater, equal or less
        /// than that of the specified one
        /// </summary>
        /// <param name="other">a valid instance object to compare</param>
        /// <returns>
        /// an integer value less than, equal to, or greater than zero if this instance
        /// is less than, equal to, or greater than that of the specified one, respectively</returns>
        protected override int OnCompareTo(EpsRssiScanDataItem other)
        {
            int result = 0;

            if (other == null)
            {
                return 1;
            }

            if (Channel.IsValid == false && other.Channel.IsValid == true)
            {
                result = -1;
            }
            else if (Channel.IsValid == true && other.Channel.IsValid == false)
            {
                result = 1;
            }
            else if (Channel.IsValid == true)
            {
                result = Channel.CompareTo(other.Channel);
            }

            if (result != 0)
            {
                return result;
            }

            if (Rssi.IsValid == false && other.Rssi.IsValid == true)
            {
                result = -1;
            }
            else if (Rssi.IsValid == true && other.Rssi.IsValid == false)
            {
                result = 1;
            }
            else if (Rssi.IsValid == true)
            {
                result = Rssi.CompareTo(other.Rssi);
            }

            if (result != 0)
            {
                return result;
            }

            if (Frequency != null && other.Frequency == null)
            {
                result = 1;
            }
            else if (Frequency == null && other.Frequency != null)
            {
                result = -1;
            }
            else if (Frequency != null)
            {
                result = Frequency.CompareTo(other.Frequency);
            }

            if (result != 0)
            {
                return result;
            }
            else if (Band != ScannedBand.BandInvalid && other.Band == ScannedBand.BandInvalid)
            {
                return 1;
            }
            else if (Band == ScannedBand.BandInvalid && other.Band != ScannedBand.BandInvalid)
            {
                return -1;
            }
            else
            {
                return Band.CompareTo(other.Band);
            }
        }
    }
}
