/*
 * Holds the result of one RSSI scan task: a task id, the scanned bandwidth and a list of
 * per-channel data items. A constructor fixes the id and bandwidth, and sentinel values mark
 * either one as unset. Clone deep-copies the items through their own Clone, and DataBlocks hands
 * out a read-only snapshot. OnCompareTo orders by task id, then bandwidth, then the sum of item
 * channel numbers.
 */
namespace NORRIRA.Refinement.Utility.EpsScanning
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Business;
    using NORRIRA.DataModel;

    [Serializable]
    public class EpsRssiScanData : BusinessEntity<EpsRssiScanData>, ICloneable<EpsRssiScanData>
    {
        /// <summary>
        /// Int32.MinValue marks a task id that was never set; the default constructor assigns it
        /// and Valid checks for it.
        /// </summary>
        public const int InvalidTaskId = Int32.MinValue;

        private List<EpsRssiScanDataItem> m_scanData;
        private Int32 TaskIdValue;
        private ScannedBandwidth BandwidthValue;

        public EpsRssiScanData Clone()
        {
            EpsRssiScanData clone = new EpsRssiScanData();

            clone.TaskId = TaskId;
            clone.Bandwidth = Bandwidth;

            foreach (EpsRssiScanDataItem dataBlock in m_scanData)
            {
                clone.m_scanData.Add(dataBlock.Clone());
            }

            return clone;
        }

        public EpsRssiScanData()
        {
            TaskId = InvalidTaskId;
            Bandwidth = ScannedBandwidth.BandwidthInvalid;
            m_scanData = new List<EpsRssiScanDataItem>();
        }

        public EpsRssiScanData(Int32 taskId)
        {
            TaskId = taskId;
            Bandwidth = ScannedBandwidth.BandwidthInvalid;
            m_scanData = new List<EpsRssiScanDataItem>();
        }

        public EpsRssiScanData(Int32 taskId, ScannedBandwidth bandwidth, List<EpsRssiScanDataItem> scanData)
        {
            this.TaskId = taskId;
            this.Bandwidth = bandwidth;
            // The caller's list is kept by reference, not copied, so later changes to it show
            // through DataBlocks and in comparisons.
            this.m_scanData = scanData;
        }

        public override int GetHashCode()
        {
            return TaskId.GetHashCode() ^ Bandwidth.GetHashCode() ^ m_scanData.Count.GetHashCode();
        }

        public Int32 TaskId
        {
            get
            {
                return TaskIdValue;
            }
            private set
            {
                TaskIdValue = value;  
            }
        }

        public ScannedBandwidth Bandwidth
        {
            get
            {
                return BandwidthValue;
            }
            private set
            {
                BandwidthValue = value;
            }
        }

        public ReadOnlyCollection<EpsRssiScanDataItem> DataBlocks
        {
            get
            {
                // Each call copies the items into a new list, so a snapshot a caller already holds
                // does not change when this instance's list does.
                List<EpsRssiScanDataItem> returnValue = new List<EpsRssiScanDataItem>(m_scanData);
                return returnValue.AsReadOnly();
            }
        }

        public Boolean Valid
        {
            get
            {
                // Validity needs only a set task id and bandwidth; an instance with no data items
                // can still be valid.
                if (this.TaskId != InvalidTaskId
                    && this.Bandwidth != ScannedBandwidth.BandwidthInvalid)
                {
                    return true;
                }

                return false;
            }
        }

        protected override int OnCompareTo(EpsRssiScanData other)
        {
            if (other == null)
            {
                return 1;
            }

            // Task id is the primary key, and Int32.CompareTo orders the invalid sentinel below
            // every real id.
            int result = TaskId.CompareTo(other.TaskId);
            if (result == 0)
            {
                // BandwidthInvalid sorts below any real bandwidth; otherwise Enum.CompareTo
                // compares the underlying enum values.
                if (Bandwidth != ScannedBandwidth.BandwidthInvalid)
                {
                    if (other.Bandwidth != ScannedBandwidth.BandwidthInvalid)
                    {
                        result = ((Enum)Bandwidth).CompareTo(other.Bandwidth);
                    }
                    else
                    {
                        result = 1;
                    }
                }
                else if (other.Bandwidth != ScannedBandwidth.BandwidthInvalid)
                {
                    result = -1;
                }
                else
                {
                    // Both are in the dissallowed state, all good
                }

                if (result == 0)
                {
                    // Item count itself is not compared here: a non-empty list ranks above an
                    // empty one, and two non-empty lists are ordered by summed channel numbers, so
                    // channels 1 and 6 (sum 7) rank below a single channel 11, giving -1.
                    if (m_scanData.Count > 0)
                    {
                        if (other.m_scanData.Count > 0)
                        {
                            if (m_scanData.Sum(item => item.Channel.ToInt32()) > other.m_scanData.Sum(otherItem => otherItem.Channel.ToInt32()))
                            {
                                result = 1;
                            }
                            else if (m_scanData.Sum(item => item.Channel.ToInt32()) < other.m_scanData.Sum(otherItem => otherItem.Channel.ToInt32()))
                            {
                                result = -1;
                            }
                        }
                        else
                        {
                            result = 1;
                        }
                    }
                    else if (other.m_scanData.Count > 0)
                    {
                        result = -1;
                    }
                }
            }
            return result;
        }
    }
}
