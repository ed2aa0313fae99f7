using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using NORRIRA.Business;

namespace NORRIRA.Refinement.Utility.EpsScanning
{
    /// <summary>
    /// This class is an immutable implementation and container for a spectrum CW scan performed on EpsScanning
    /// </summary>
    [Serializable]
    public class EpsSpectrumScanData : BusinessEntity<EpsSpectrumScanData>, NORRIRA.DataModel.ICloneable<EpsSpectrumScanData>
    {
        #region ICloneable<SpectrumScanData> Members

        /// <summary>
        /// Clones this instance
        /// </summary>
        public EpsSpectrumScanData Clone()
        {
            return new EpsSpectrumScanData(
                ResolutionBandWidth != null && ResolutionBandWidth.Hertz.HasValue ? new Frequency(ResolutionBandWidth.Hertz.Value, NORRIRA.DataModel.Unit.Hertz) : Frequency.InvalidValue,
                StartFrequency != null && StartFrequency.Hertz.HasValue ? new Frequency(StartFrequency.Hertz.Value, NORRIRA.DataModel.Unit.Hertz) : Frequency.InvalidValue,
                new ReadOnlyCollection<ReceivedSignalStrength>(dataPoints)); // dataPoints content is immutable
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of the SpectrumScanData class.
        /// </summary>
        /// <remarks>
        /// This instance is essentially empty with <b>Valid</b> false and
        /// no resolution bandwidth, start frequency or RSSI data points..
        /// </remarks>
        public EpsSpectrumScanData() : base()
        {
            ResolutionBandWidth = Frequency.InvalidValue;
            StartFrequency = Frequency.InvalidValue;
            dataPoints = new List<ReceivedSignalStrength>().AsReadOnly();
        }

        /// <summary>
        /// Initializes a new instance of the EpsSpectrumScanData class using the specified
        /// resolution bandwidth, start frequency and RSSI value.
        /// </summary>
        public EpsSpectrumScanData(
            Frequency resolutionBandWidth,
            Frequency startFrequency,
            IEnumerable<ReceivedSignalStrength> rssiValues)
            : base()
        {
            ResolutionBandWidth = resolutionBandWidth;
            StartFrequency = startFrequency;
            dataPoints = new List<ReceivedSignalStrength>(rssiValues).AsReadOnly();
        }

        /// <summary>
        /// Returns the hashcode for this object instance
        /// </summary>
        public override int GetHashCode()
        {
            return ResolutionBandWidth.GetHashCode() ^ StartFrequency.GetHashCode()
                ^ dataPoints.Count.GetHashCode();
        }

        /// <summary>
        /// Gets a frequency indicating the resolution bandwidth of this SpectrumScanData instance.
        /// </summary>
        public Frequency ResolutionBandWidth
        {
            get
            {
                return resolutionBandWidth;
            }
            private set
            {
                resolutionBandWidth = value;
            }
        }

        private Frequency resolutionBandWidth;

        /// <summary>
        /// Gets a frequency indicating the start frequency of this SpectrumScanData instance.
        /// </summary>
        public Frequency StartFrequency
        {
            get
            {
                return startFrequency;
            }
            private set
            {
                startFrequency = value;
            }
        }

        private Frequency startFrequency;
 
        /// <summary>
        /// gets the total number of points for RSSI Spectrum scan
        /// </summary>
        public int TotalPoints
        {
            get
            {
                if (dataPoints != null)
                {
                    return dataPoints.Count;
                }
            
                return 0;
            }
        }

        /// <summary>
        /// Gets a object which contains value that has been updated for spectrum scan data points
        /// </summary>
        public ReadOnlyCollection<ReceivedSignalStrength> DataPoints
        {
            get
            {
                return dataPoints;
            }
        }

        private readonly ReadOnlyCollection<ReceivedSignalStrength> dataPoints;

        /// <summary>
        /// Gets a value indicating whether this SpectrumScanData instance is valid.
        /// </summary>
        public bool Valid
        {
            get
            {
                if (StartFrequency != null)
                {
                    return dataPoints.Count > 0;
                }

                return false;
            }
        }

        /// <summary>
        /// gets a value indicating whether this instnace is greater, equal or less
        /// than that of the specified one
        /// </summary>
        /// <param name="other">a valid instance object to compare</param>
        /// <returns>
        /// an integer value less than, equal to, or greater than zero if this instance
        /// is less than, equal to, or greater than that of the specified one, respectively</returns>
        protected override int OnCompareTo(EpsSpectrumScanData other)
        {
            if (other == null)
            {
                return 1;
            }

            int result = 0;

            if (result == 0)
            {
                result = CompareFrequency(this.ResolutionBandWidth, other.ResolutionBandWidth);
            }

            if (result == 0)
            {
                result = CompareFrequency(this.StartFrequency, other.StartFrequency);
            }

            if (result == 0)
            {
                if (this.dataPoints.Count > other.dataPoints.Count)
                {
                    result = 1;
                }
                else if (this.dataPoints.Count < other.dataPoints.Count)
                {
                    result = -1;
                }
            }

            if (result == 0)
            {
                if (this.dataPoints.Count > 0 && other.dataPoints.Count == 0)
                {
                    return 1;
                }

                if (this.dataPoints.Count == 0 && other.dataPoints.Count > 0)
                {
                    return -1;
                }

                if (this.dataPoints.Sum(item => item.ToDouble(NORRIRA.DataModel.Unit.Dbm).Value) < other.dataPoints.Sum(otherItem => otherItem.ToDouble(NORRIRA.DataModel.Unit.Dbm).Value))
                {
                    return -1;
                }

                if (this.dataPoints.Sum(item => item.ToDouble(NORRIRA.DataModel.Unit.Dbm).Value) > other.dataPoints.Sum(otherItem => otherItem.ToDouble(NORRIRA.DataModel.Unit.Dbm).Value))
                {
                    return 1;
                }
            }

            return result;
        }

        // Compares two frequency values.
        static private int CompareFrequency(Frequency thisone, Frequency other)
        {
            int result = 0;

            if (thisone != null)
            {
                result = other != null ? thisone.CompareTo(other) : 1;
            }
            else
            {
                if (other != null)
                {
                    result = -1;
                }
            }

            return result;
        }
    }
}
