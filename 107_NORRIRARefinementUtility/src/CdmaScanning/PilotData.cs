using System;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Utility.CdmaScanning
{
    /// <summary>
    /// Provides access to a CDMA network pilot signal parameters that are obtained via scanning
    /// </summary>
    [Serializable]
    public class PilotData : BusinessEntity<PilotData>, ICloneable<PilotData>
    {
        private short? delay;
        private byte? delaySpread;
        private int pilotPn;
        private EcIo ecIo;
        private double epsIo;
        private double sir;
        private int timeOffset;
        private EcIo aggregatedEcIo;
        public PilotData Clone()
        {
            return new PilotData(this);
        }

        /// <summary>
        /// Default constructor
        /// Initializes all public read/write properties to some default value
        /// </summary>
        public PilotData()
            : base()
        {
            PilotPn = int.MaxValue;
            EcIo = EcIo.InvalidValue;
            DelaySpread = null;
            Delay = null;
            AggregatedEcIo = EcIo.InvalidValue;
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        public PilotData(PilotData source)
            : base()
        {
            if (source == null)
                throw new ArgumentNullException("source");

            PilotPn = source.PilotPn;
            Delay = source.Delay;
            Sir = source.Sir;
            EcIo = source.EcIo;
            DelaySpread = source.DelaySpread;
            TimeOffset = source.TimeOffset;
            EpsIo = source.EpsIo;
            AggregatedEcIo = source.AggregatedEcIo;
        }

        #region IBusinessEntity<PilotData> Members

        public override int GetHashCode()
        {
            return PilotPn.GetHashCode() ^
                   Delay.GetHashCode() ^
                   DelaySpread.GetHashCode() ^
                   EcIo.GetHashCode() ^
                   EpsIo.GetHashCode() ^
                   Sir.GetHashCode() ^
                   TimeOffset.GetHashCode() ^
                   AggregatedEcIo.GetHashCode();
        }


        /// <summary>
        /// Gets/Sets the Pilot pilot delay
        /// </summary>
        public short? Delay
        {
            get
            {
                return delay;
            }
            set
            {
                delay = value;
            }
        }

        /// <summary>
        /// Gets the delay spread delta
        /// </summary>
        public byte? DelaySpread
        {
            get
            {
                return delaySpread;
            }
            set
            {
                delaySpread = value;
            }
        }

        /// <summary>
        /// Gets the PN offset of the pilot
        /// </summary>
        public int PilotPn
        {
            get
            {
                return pilotPn;
            }
            set
            {
                pilotPn = value;
            }
        }

        /// <summary>
        /// Gets the ratio between the energy per chip of the received pilot
        /// and the total received power spectral density measured against the CDMA bandwidth of the given scanned pilot
        /// </summary>
        public EcIo EcIo
        {
            get 
            { 
                return ecIo; 
            }
            set
            {
                ecIo = value;
            }
        }

        /// <summary>
        /// Gets the sum of all received power
        /// </summary>
        public double EpsIo
        {
            get
            { 
                return epsIo; 
            }
            set
            {
                epsIo = value;
            }
        }

        /// <summary>
        /// Gets the signal to interference ratio
        /// </summary>
        public double Sir
        {
            get
            { 
                return sir; 
            }
            set
            {
                sir = value;
            }
        }

        /// <summary>
        /// Gets the difference between time when pilot actually detected on RF path 
        /// and pilot time as provided by pilot pnpos offset
        /// </summary>
        public int TimeOffset
        {
            get
            { 
                return timeOffset; 
            }
            set
            {
                timeOffset = value;
            }
        }

        public EcIo AggregatedEcIo
        { 
            get
            {
                return aggregatedEcIo;
            }
            set
            {
                aggregatedEcIo = value;
            }
        }

        protected override int OnCompareTo(PilotData other)
        {
            if (other == null)
                return 1;

            //Compare positive EC/IO values in descending order i.e.- 
            //1 dB would come before -2 dB
            int result = EcIo.CompareTo(other.EcIo) * -1;

            //Compare PilotPN for tie-breaking
            if (result == 0)
                result = PilotPn.CompareTo(other.PilotPn);
            //Compare Delay for tie-breaking
            if (result == 0)
                result = NullableComparer.CompareTo(this.Delay, other.Delay);
            //Compare DelaySpread for tie-breaking
            if (result == 0)
                result = NullableComparer.CompareTo(this.DelaySpread, other.DelaySpread);
            //Compare aggregated EcIo for tie-breaking
            if (result == 0)
                result = AggregatedEcIo.CompareTo(other.AggregatedEcIo) * -1;

            return result;
        }

        #endregion // IBusinessEntity<PilotData> Members
    }
}
