/*
 * Holds the scan result for one CDMA channel: the scanned channel number, band class, Io and a
 * list of per-pilot measurements, which is sorted once the constructor has added them. Per-pilot
 * projections such as PN, delay, delay spread, Ec/Io and aggregated Ec/Io are built lazily into
 * cache lists on first read and then reused. AddPilot clears every one of those caches each time
 * it adds a pilot. Instances compare by channel number, then pilot count, then band, and then the
 * pilot lists element by element.
 */
namespace NORRIRA.Refinement.Utility.CdmaScanning
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Business;
    using NORRIRA.DataModel;

    /// <summary>
    /// Represents the scanning data of the channel for CDMA carrier
    /// </summary>
    [Serializable]
    public class ChannelData : BusinessEntity<ChannelData>, ICloneable<ChannelData>
    {
        #region Members
        /// <summary>
        /// The pilot measurements; each cache list below is derived from this list in its current
        /// order.
        /// </summary>
        private List<PilotData> m_pilotData;
        /// <summary>
        /// Each cache stays null until its property is first read, and null means the cache must be
        /// rebuilt from m_pilotData.
        /// </summary>
        private List<int> m_cashedPilotsPn;
        private List<short?> m_cashedPilotsDelay;
        private List<byte?> m_cashedPilotsDelaySpread;
        private List<EcIo> m_cashedPilotsEcIo;
        private List<EcIo> m_cashedPilotsAggregatedEcIo;
        #endregion //Members

        public ChannelData Clone()
        {
            return new ChannelData(this);
        }

        public ChannelData()
        {
            // The default instance has no pilots and invalid channel, Io and band.
            ScannedChannelNumber = CdmaChannelNumber.InvalidValue;
            m_pilotData = new List<PilotData>();
            Io = ReceivedSignalStrength.InvalidValue;
            ScannedBand = CdmaBandClass.Invalid;
        }

        public ChannelData(CdmaChannelNumber channelNumber, ReceivedSignalStrength io, IEnumerable<PilotData> pilotDataEnumerable, CdmaBandClass scannedBand)
        {
            ScannedChannelNumber = channelNumber;
            Io = io;

            //init the PilotData collection
            m_pilotData = new List<PilotData>();

            // init pilots collection
            foreach (PilotData rawPilotData in pilotDataEnumerable)
            {
                // Each pilot is cloned before it is added, and a null element fails at the Clone
                // call. Pilots that AddPilot refuses are dropped without notice because its return
                // value is ignored. The sort that follows runs while every cache is still null, so
                // the caches, once built, follow the sorted order.
                this.AddPilot(rawPilotData.Clone());
            }

            //sort of the pilot data
            this.m_pilotData.Sort();

            ScannedBand = scannedBand;
        }

        public ChannelData(ChannelData source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            else
            {
                ScannedChannelNumber = source.ScannedChannelNumber;
                Io = source.Io;
                // A new list is made, but it holds the same PilotData objects as the source; the
                // caches here start null and are rebuilt from this list on first read.
                m_pilotData = new List<PilotData>(source.m_pilotData);
                ScannedBand = source.ScannedBand;
            }
        }

        #region Overrides
        public override int GetHashCode()
        {
            return ScannedChannelNumber.GetHashCode() ^ Io.GetHashCode() ^ m_pilotData.GetHashCode() ^ ScannedBand.GetHashCode();
        }
        #endregion Overrides

        #region Properties
        public CdmaChannelNumber ScannedChannelNumber { get; private set; }
        public ReceivedSignalStrength Io { get; private set; }

        public ReadOnlyCollection<int> PilotsPn
        {
            get
            {
                // Built once from m_pilotData in list order; each later read wraps the same cached
                // list until AddPilot resets it.
                if (m_cashedPilotsPn == null)
                {
                    this.m_cashedPilotsPn = new List<int>();
                    foreach (PilotData pilotData in this.m_pilotData)
                    {
                        this.m_cashedPilotsPn.Add(pilotData.PilotPn);
                    }
                }

                return this.m_cashedPilotsPn.AsReadOnly();
            }
        }

        public CdmaBandClass ScannedBand { get; private set; }

        public ReadOnlyCollection<byte?> PilotsDelaySpread
        {
            get
            {
                // Uses the same lazy build-once scheme as PilotsPn, as do the delay and Ec/Io
                // projections below.
                if (m_cashedPilotsDelaySpread == null)
                {
                    m_cashedPilotsDelaySpread = new List<byte?>();
                    foreach (PilotData pilotData in this.m_pilotData)
                    {
                        this.m_cashedPilotsDelaySpread.Add(pilotData.DelaySpread);
                    }
                }

                return this.m_cashedPilotsDelaySpread.AsReadOnly();
            }
        }

        public ReadOnlyCollection<short?> PilotsDelay
        {
            get
            {
                if (m_cashedPilotsDelay == null)
                {
                    // init delay array
                    this.m_cashedPilotsDelay = new List<short?>();
                    foreach (PilotData pilotData in m_pilotData)
                    {
                        this.m_cashedPilotsDelay.Add(pilotData.Delay);
                    }
                }

                return this.m_cashedPilotsDelay.AsReadOnly();
            }
        }

        public ReadOnlyCollection<EcIo> PilotsEcIo
        {
            get
            {
                if (this.m_cashedPilotsEcIo == null)
                {
                    this.m_cashedPilotsEcIo = new List<EcIo>();
                    foreach (PilotData pilotData in this.m_pilotData)
                    {
                        this.m_cashedPilotsEcIo.Add(pilotData.EcIo);
                    }
                }

                return this.m_cashedPilotsEcIo.AsReadOnly();
            }
        }

        public ReadOnlyCollection<EcIo> PilotsAggregatedEcIo
        {
            get
            {
                if (this.m_cashedPilotsAggregatedEcIo == null)
                {
                    this.m_cashedPilotsAggregatedEcIo = new List<EcIo>();
                    foreach (PilotData pilotData in this.m_pilotData)
                    {
                        this.m_cashedPilotsAggregatedEcIo.Add(pilotData.AggregatedEcIo);
                    }
                }

                return this.m_cashedPilotsAggregatedEcIo.AsReadOnly();
            }
        }

        #endregion //Properties

        #region Methods
        #region Private Methods

        protected override int OnCompareTo(ChannelData other)
        {
            // A null other sets result to 1, which skips every later step and returns 1 at the
            // result != 0 check.
            int result = other == null ? 1 : 0;

            if (result == 0)
            {
                // first compare channel number
                result = ScannedChannelNumber.CompareTo(other.ScannedChannelNumber);
            }
            if (result == 0)
            {
                // now compare the pilot counts
                result = m_pilotData.Count.CompareTo(other.m_pilotData.Count);
            }

            if (result == 0)
            {
                // now compare the scanned bands
                result = ScannedBand.CompareTo(other.ScannedBand);
            }
            if (result != 0)
            {
                return result;
            }

            // This is reached only when channel, pilot count and band all match, so both lists
            // have the same length here.
            result = ListComparer.Compare(this.m_pilotData, other.m_pilotData);

            return result;
        }

        /// <summary>
        /// Accepts a pilot only when its PN is non-negative and not int.MaxValue, and then returns
        /// true. Any other pilot is refused with false and leaves the list and caches unchanged.
        /// Accepting a pilot resets all five caches, so the next read of any projection rebuilds it
        /// with the new pilot included.
        /// </summary>
        private bool AddPilot(PilotData pilotData)
        {
            if (pilotData == null)
            {
                throw new ArgumentNullException("pilotData");
            }
            else if (pilotData.PilotPn >= 0 && pilotData.PilotPn != int.MaxValue)
            {
                // add pilot to the pilots list
                m_pilotData.Add(pilotData);

                // clear cashes
                this.m_cashedPilotsPn = null;
                this.m_cashedPilotsDelay = null;
                this.m_cashedPilotsDelaySpread = null;
                this.m_cashedPilotsEcIo = null;
                this.m_cashedPilotsAggregatedEcIo = null;
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion Private Methods
        #endregion Methods
    }
}
