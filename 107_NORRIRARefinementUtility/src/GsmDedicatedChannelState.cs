using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Utility 
{
    /// <summary>
    /// Represents the state of a dedicated channel for use by GSM decoders.
    /// </summary>
    [Serializable]
    public class GsmDedicatedChannelState : BusinessEntity<GsmDedicatedChannelState>, DataModel.ICloneable<GsmDedicatedChannelState>
	{
        private List<GsmArfcn> m_frequencyListBeforetime;
        private List<GsmArfcn> m_frequencyListAftertime;
        private List<bool> m_mobileAllocationBeforetime;
        private List<bool> m_mobileAllocationAftertime;
        private List<bool> m_gprsMobileAllocation14;
        private Dictionary<GsmArfcn, List<GsmArfcn>> m_neighborListDictionary;
        private byte? m_hoppingSequenceNumber;
        private int? m_startingTime;


        #region ICloneable Members

        /// <summary>
        /// ICloneable
        /// </summary>
        /// <returns></returns>
        public GsmDedicatedChannelState Clone()
        {
            return new GsmDedicatedChannelState(this);
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="GsmDedicatedChannelState"/> class.
        /// </summary>
        public GsmDedicatedChannelState()
		{
            m_frequencyListBeforetime = new List<GsmArfcn>();
            m_frequencyListAftertime = new List<GsmArfcn>();
            m_mobileAllocationBeforetime = new List<bool>();
            m_mobileAllocationAftertime = new List<bool>();
            m_gprsMobileAllocation14 = new List<bool>();
            m_neighborListDictionary = new Dictionary<GsmArfcn, List<GsmArfcn>>();
            m_hoppingSequenceNumber = null;
            m_startingTime = null;
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="GsmDedicatedChannelState"/> class.
        /// </summary>
        /// <param name="source">The source instance to copy.</param>
		public GsmDedicatedChannelState(GsmDedicatedChannelState source)
        {
            m_frequencyListBeforetime = new List<GsmArfcn>();
            m_frequencyListAftertime = new List<GsmArfcn>();
            m_mobileAllocationBeforetime = new List<bool>();
            m_mobileAllocationAftertime = new List<bool>();
            m_gprsMobileAllocation14 = new List<bool>();
            m_neighborListDictionary = new Dictionary<GsmArfcn, List<GsmArfcn>>();
            m_hoppingSequenceNumber = null;
            m_startingTime = null;

            // Copy frequency lists.
            m_frequencyListBeforetime = source.m_frequencyListBeforetime.Clone().ToList();
            m_frequencyListAftertime = source.m_frequencyListAftertime.Clone().ToList();

            m_mobileAllocationBeforetime = source.m_mobileAllocationBeforetime.CloneValueTypes().ToList();
            m_mobileAllocationAftertime = source.m_mobileAllocationAftertime.CloneValueTypes().ToList();
            m_gprsMobileAllocation14 = source.m_gprsMobileAllocation14.CloneValueTypes().ToList();

            // Copy frequency neighbor cell sets.
            m_neighborListDictionary = source.m_neighborListDictionary.CloneDictionary();

            // Hopping sequence number is not copied.
            HoppingSequenceNumber = null;

            // Starting time is not copied.
            StartingTime = null;
        }

        /// <summary>
        /// See <see cref="BusinessEntity{T}.GetHashCode"/>.
        /// </summary>
        public override int GetHashCode()
        {
            return m_frequencyListAftertime.GetHashCode() ^
                    m_frequencyListBeforetime.GetHashCode() ^
                    m_mobileAllocationAftertime.GetHashCode() ^
                    m_mobileAllocationBeforetime.GetHashCode() ^
                    m_gprsMobileAllocation14.GetHashCode() ^
                    m_neighborListDictionary.GetHashCode() ^
                    HoppingSequenceNumber.GetHashCode() ^
                    StartingTime.GetHashCode();
        }

        /// <summary>
        /// Clears all data from the state.
        /// </summary>
        public void Clear()
        {
            m_frequencyListBeforetime.Clear();
            m_frequencyListAftertime.Clear();
            m_mobileAllocationBeforetime.Clear();
            m_mobileAllocationAftertime.Clear();
            m_gprsMobileAllocation14.Clear();
            m_neighborListDictionary.Clear();
            HoppingSequenceNumber = null;
            StartingTime = null;
        }

        /// <summary>
        /// Gets the frequency list before timestamp.
        /// </summary>
        /// <value>The frequency list before time.</value>
        public List<GsmArfcn> FrequencyListBeforetime
        {
            get
            {
                return m_frequencyListBeforetime;
            }
        }

        /// <summary>
        /// Gets the mobile allocation before timestamp.
        /// </summary>
        /// <value>The mobile allocation before time.</value>
        public List<bool> MobileAllocationBeforetime
        {
            get
            {
                return m_mobileAllocationBeforetime;
            }
        }

        /// <summary>
        /// Gets the frequency list after time.
        /// </summary>
        /// <value>The frequency list after time.</value>
        public List<GsmArfcn> FrequencyListAftertime
        {
            get
            {
                return m_frequencyListAftertime;
            }
        }

        /// <summary>
        /// Gets the mobile allocation after time.
        /// </summary>
        /// <value>The mobile allocation after time.</value>
        public List<bool> MobileAllocationAftertime
        {
            get
            {
                return m_mobileAllocationAftertime;
            }
        }

        /// <summary>
        /// Gets the GPRS mobile allocation(GSM 04.60 parameter MA 14)
        /// </summary>
        /// <value>The GSM 04.60 mobile allocation(MA 14).</value>
        public ReadOnlyCollection<bool> GprsMobileAllocation14
        {
            get
            {
                return m_gprsMobileAllocation14.AsReadOnly();
            }
        }

        /// <summary>
        /// Gets the neighbor list dictionary, which maps an ARFCN to its neighbor cell set.
        /// </summary>
        /// <value>The neighbor list.</value>
        public Dictionary<GsmArfcn, List<GsmArfcn>> NeighborList
        {
            get
            {
                return m_neighborListDictionary;
            }
        }

        /// <summary>
        /// Gets or sets the hopping sequence number.
        /// </summary>
        /// <value>The hopping sequence number.</value>
        public byte? HoppingSequenceNumber
        {
            get
            {
                return m_hoppingSequenceNumber;
            }
            set
            {
                m_hoppingSequenceNumber = value;
            }
        }

        /// <summary>
        /// Gets or sets the time when the channel mode was applied. Null indicates that starting time is not available.
        /// </summary>
        /// <value>The starting time.</value>
        public int? StartingTime
        {
            get
            {
                return m_startingTime;
            }
            set
            {
                m_startingTime = value;
            }
        }

        /// <summary>
        /// Copies the neighbor cell set of <paramref name="neighborArfcn"/> to the aftertime frequency list. 
        /// Used in applying GSM 04.08 sub-parameter LIST(CA).
        /// </summary>
        /// <param name="neighborArfcn">ARFCN of the neighbor cell.</param>
        public void CopyNeighborToAftertime(GsmArfcn neighborArfcn)
        {
            m_frequencyListAftertime.Clear();
            if (m_neighborListDictionary.ContainsKey(neighborArfcn))
            {
                foreach (GsmArfcn arfcn in m_neighborListDictionary[neighborArfcn])
                {
                    m_frequencyListAftertime.Add(arfcn);
                }
            }
        }

        /// <summary>
        /// Copies the GPRS mobile allocation to the aftertime mobile allocation.
        /// Used in applying GSM 04.08 sub-parameter MA(G). 
        /// </summary>
        public void CopyGprsToAftertime()
        {
            m_mobileAllocationAftertime.Clear();
            m_mobileAllocationAftertime.AddRange(m_gprsMobileAllocation14);
        }

        /// <summary>
        /// Copies the mobile allocation to aftertime mobile allocation.
        /// Used in applying GSM 04.18 information element Mobile Allocation(MA).
        /// </summary>
        /// <param name="maList">The mobile allocation list.</param>
        public void CopyMobileAllocationToAftertime(ReadOnlyCollection<byte> maList)
        {
            m_mobileAllocationAftertime.Clear();
            foreach (byte m_byte in maList)
            {
                m_mobileAllocationAftertime.Add(m_byte == 0 ? false : true);
            }
        }

        /// <summary>
        /// Copies the mobile allocation to Beforetime mobile allocation.
        /// Used in applying GSM 04.18 information element Mobile Allocation(MA) for ChannelModeModify message.
        /// </summary>
        /// <param name="maList">The mobile allocation list.</param>
        public void CopyMobileAllocationToBeforetime(ReadOnlyCollection<byte> maList)
        {
            m_mobileAllocationBeforetime.Clear();
            foreach (byte m_byte in maList)
            {
                m_mobileAllocationBeforetime.Add(m_byte == 0 ? false : true);
            }
        }

        /// <summary>
        /// Clears the mobile allocation aftertime. 
        /// Used in applying GSM 04.08 message Packet system information type 1.
        /// </summary>
        public void ClearMobileAllocationAftertime()
        {
            m_mobileAllocationAftertime.Clear();

            for (int i = 0; i < 64; ++i)
            {
                m_mobileAllocationAftertime.Add(true);
            }
        }

        /// <summary>
        /// Clears the mobile allocation beforetime.
        /// </summary>
        public void ClearMobileAllocationBeforetime()
        {
            m_mobileAllocationBeforetime.Clear();

            for (int i = 0; i < 64; ++i)
            {
                m_mobileAllocationBeforetime.Add(true);
            }
        }

        /// <summary>
        /// Copies the GPRS mobile allocation.
        /// Used in applying GSM 04.60 message Packet System Information Type 1 information element Packet Frequency Parameters.
        /// </summary>
        /// <param name="maList">The MA 14 parameter list.</param>
        public void CopyGprsMobileAllocation(ReadOnlyCollection<byte> maList)
        {
			m_gprsMobileAllocation14.Clear();
			for (int i = 0; i < maList.Count; i++)
			{
				m_gprsMobileAllocation14.Add(maList[maList.Count - 1 - i] == 0 ? false : true);
			}
        }

        #region BusinessEntity Overrides

        /// <summary>
        /// See <see cref="BusinessEntity{T}.OnCompareTo"/>.
        /// </summary>
        protected override int OnCompareTo(GsmDedicatedChannelState other)
        {
            int result = Nullable.Compare(HoppingSequenceNumber, other.HoppingSequenceNumber);
            if (result == 0)
            {
                result = Nullable.Compare(StartingTime, other.StartingTime);
            }
            if (result == 0)
            {
                result = ListComparer.Compare(m_frequencyListBeforetime, other.m_frequencyListBeforetime);
            }
            if (result == 0)
            {
                result = ListComparer.Compare(m_frequencyListAftertime, other.m_frequencyListAftertime);
            }
            if (result == 0)
            {
                result = ListComparer.Compare(m_mobileAllocationBeforetime, other.m_mobileAllocationBeforetime);
            }
            if (result == 0)
            {
                result = ListComparer.Compare(m_mobileAllocationAftertime, other.m_mobileAllocationAftertime);
            }
            if (result == 0)
            {
                result = ListComparer.Compare(m_gprsMobileAllocation14, other.m_gprsMobileAllocation14);
            }
            if (result == 0)
            {
                result = ListComparer.Compare(m_neighborListDictionary, other.m_neighborListDictionary);
            }

            return result;
        }

        #endregion
    }
}
