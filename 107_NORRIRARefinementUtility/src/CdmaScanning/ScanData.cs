/*
 * Holds the channels gathered in one scan as a private list and exposes them only through a
 * read-only view. The copy constructor, which Clone uses, rebuilds each ChannelData with its own
 * copy constructor. The IEnumerable constructor copies only the references into a new list.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Utility.CdmaScanning
{
    [Serializable]
    public class ScanData : BusinessEntity<ScanData>, ICloneable<ScanData>
    {
        private List<ChannelData> scannedChannels;
        public ScanData Clone()
        {
            return new ScanData(this);
        }
        /// <summary>
        /// Constructor - Initializes empty scanned channels collection
        /// </summary>
        public ScanData()
        {
            scannedChannels = new List<ChannelData>();
        }

        public ScanData(IEnumerable<ChannelData> scannedChannels)
        {
            this.scannedChannels = new List<ChannelData>(scannedChannels);
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        public ScanData(ScanData source)
        {
            scannedChannels = new List<ChannelData>();

            if (source == null)
                throw new ArgumentNullException("source");

            foreach (ChannelData channel in source.ScannedChannels)
            {
                scannedChannels.Add(new ChannelData(channel));
            }
        }

        #region IBusinessEntity<ScanData> Members

        /// <summary>
        /// List&lt;T&gt; does not override GetHashCode, so this hash follows the list instance; a
        /// clone with equal content normally hashes differently.
        /// </summary>
        public override int GetHashCode()
        {
            return scannedChannels.GetHashCode();
        }

        /// <summary>
        /// Gets the collection of scanned channels
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<ChannelData> ScannedChannels
        {
            get
            {
                // Each call wraps the live list, so the view shows later changes but callers
                // cannot add or remove through it.
                return scannedChannels.AsReadOnly();
            }
        }

        protected override int OnCompareTo(ScanData other)
        {
            // A null other ranks this instance higher. Otherwise the scan with more channels ranks
            // higher, and only equal counts reach the element-wise comparison.
            int result = (other == null) ? 1 : 0;

            if (result == 0)
                result = scannedChannels.Count.CompareTo(other.scannedChannels.Count);

            if (result == 0)
                result = ListComparer.Compare<ChannelData>(this.scannedChannels, other.scannedChannels);

            return result;
        }

        #endregion
    }

}
