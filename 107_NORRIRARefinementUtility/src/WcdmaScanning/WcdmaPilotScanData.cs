using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Utility.WcdmaScanning
{
    /// <summary>
    /// Represents a list of WCDMA pilot scan data values tagged
    /// with the UARFCN scan result that was the source of the data.
    /// </summary>
    [System.Serializable]
    public class WcdmaPilotScanData : BusinessEntity<WcdmaPilotScanData>, ICloneable<WcdmaPilotScanData>
    {
        private List<WcdmaPilotScanDataItem> scanData;

        /// <summary>
        /// Create a clone of this instance
        /// </summary>
        /// <returns>A newly created instance of this class containing the same data as this instance</returns>
        public WcdmaPilotScanData Clone()
        {
            WcdmaPilotScanData clonedScan = new WcdmaPilotScanData();
            // Items go through AddItem, so each cloned item gets the cloned ScannedUarfcn. Any
            // item with an invalid or repeated scrambling code, which the list constructor lets
            // in, is left out of the clone.
            clonedScan.ScannedUarfcn = this.ScannedUarfcn.Clone();
            foreach (WcdmaPilotScanDataItem item in this.scanData)
            {
                clonedScan.AddItem(item.Clone());
            }
            return clonedScan;
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public WcdmaPilotScanData()
        {
            ScannedUarfcn = Uarfcn.InvalidValue;
            scanData = new List<WcdmaPilotScanDataItem>();
        }

        /// <summary>
        /// Detailed Constructor
        /// </summary>
        /// <param name="uarfcn">The Uarfcn of the pilot scan data. This value will be assigned to all pilot data elements</param>
        /// <param name="scanData">List of WCDMA pilot scan data values</param>
        public WcdmaPilotScanData(Uarfcn uarfcn, List<WcdmaPilotScanDataItem> scanData)
        {
            ScannedUarfcn = uarfcn;
            // The caller's list is kept, not copied, so later AddItem calls also change it. Items
            // are not checked here for duplicate or invalid scrambling codes.
            this.scanData = scanData ?? new List<WcdmaPilotScanDataItem>();

            if (scanData != null)
            {
                foreach (WcdmaPilotScanDataItem item in this.scanData)
                {
                    // This keeps every item's Uarfcn equal to ScannedUarfcn.
                    item.Uarfcn = ScannedUarfcn;
                }
            }
        }

        /// <summary>
        /// Detailed Constructor
        /// </summary>
        /// <param name="uarfcn">The Uarfcn of the pilot scan data. This value will be assigned to all pilot data elements</param>
        public WcdmaPilotScanData(Uarfcn uarfcn)
        {
            // A null or invalid uarfcn becomes Uarfcn.InvalidValue, so ScannedUarfcn is never null
            // after this constructor and IsValid can be called on it.
            if ((uarfcn == null) || !uarfcn.IsValid)
            {
                ScannedUarfcn = Uarfcn.InvalidValue;
            }
            else
            {
                ScannedUarfcn = uarfcn;
            }

            scanData = new List<WcdmaPilotScanDataItem>();
        }
        
        /// <summary>
        /// The UARFCN used to scan the pilot block data. If no Uarfcn value is supplied, then all
        /// pilot data items are assumed to have been scanned using the unspecified UARFCN value
        /// </summary>
        public Uarfcn ScannedUarfcn
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets a read only list of all the items in the collection
        /// </summary>
        public ReadOnlyCollection<WcdmaPilotScanDataItem> Items
        {
            // This wraps the live list, so the view shows items added later but cannot be used to
            // change them.
            get { return scanData.AsReadOnly(); }
        }

        /// <summary>
        /// Determines if the scanned UARFCN is valid and there are scan data items
        /// </summary>
        public bool Valid
        {
            get
            {
                if (ScannedUarfcn.IsValid)
                {
                    if (scanData.Count > 0)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Adds a pilot data item to the collection
        /// </summary>
        /// <param name="item">Pilot scan data item</param>
        /// <returns>True if the item has been added to the collection. Otherwise false is returned.</returns>
        public bool AddItem(WcdmaPilotScanDataItem item)
        {
            bool added = false;

            // Scrambling codes are unique within the collection. A repeat returns false and leaves
            // both the collection and the item unchanged. A null item skips this check and is
            // rejected below.
            foreach (var existingItem in scanData)
            {
                if (item != null && existingItem.ScramblingCode.Equals(item.ScramblingCode))
                {
                    return false;
                }
            }

            if ((item != null) && (item.ScramblingCode.IsValid))
            {
                // The item itself is changed to carry this collection's UARFCN.
                item.Uarfcn = this.ScannedUarfcn;
                scanData.Add(item);
                added = true;
            }

            return added;
        }

        /// <summary>
        /// Compares the values by the scanned UARFCN, the number of items and the sum of the Io values
        /// </summary>
        /// <param name="other">The instance behind "this" in the comparison</param>
        /// <returns>The result of the uarfcn comparison, the item count comparison or the Io sum comparison</returns>
        protected override int OnCompareTo(WcdmaPilotScanData other)
        {
            int result = 0;

            //Comparing against NULL returns 1, preserving the current pilot shown
            if (other == null)
            {
                return 1;
            }

            // A valid UARFCN ranks above an invalid one. Two invalid ones tie here and fall
            // through to the item count.
            if (this.ScannedUarfcn.IsValid)
            {
                if (!other.ScannedUarfcn.IsValid)
                {
                    result = 1;
                }
                else
                {
                    result = this.ScannedUarfcn.CompareTo(other.ScannedUarfcn);
                }
            }
            else if (other.ScannedUarfcn.IsValid)
            {
                result = -1;
            }

            //If the UARFCN comparison does not result in the items being equal, it is
            //considered to be the main factor upon which this class is compared and
            //thus, this result will be returned to ensure that the results follow
            //the decoded UARFCN order as was intentionally requested.
            if (result != 0)
            {
                return result;
            }

            // if this is greater the comparison return 1
            if (this.scanData.Count > other.scanData.Count)
            {
                return 1;
            }

            // if lesser, then return -1
            if (this.scanData.Count < other.scanData.Count)
            {
                return -1;
            }

            // if both empty, they are equal
            if (this.scanData.Count <= 0)
            {
                return result;
            }

            // if other empty, take this
            if (other.scanData.Count <= 0)
            {
                return 1;
            }

            // Only equal, non-zero counts reach here. The larger total Io ranks higher, so a sum
            // of -20 against -25 returns 1.
            double? thisSum = this.scanData
                .Sum(item => item.Io.ToDouble());

            double? otherSum = other.scanData
                .Sum(otherItem => otherItem.Io.ToDouble());

            // count of items is the same, compare the sum
            if (thisSum > otherSum)
            {
                return 1;
            }

            if (this.scanData.Sum(item => item.Io.ToDouble()) <
                other.scanData.Sum(otherItem => otherItem.Io.ToDouble()))
            {
                return -1;
            }

            // result is 0 here: same UARFCN rank, same count and same Io sum.
            return result;
        }

        /// <summary>
        /// Gets the hash code of this instance, built from the scanned UARFCN and the scan data list
        /// </summary>
        public override int GetHashCode()
        {
            if (ScannedUarfcn.IsValid)
            {
                short? uarfcn = ScannedUarfcn.ToInt16();
                // Only the item count is hashed, so two instances with equal items in different
                // lists hash the same.
                return uarfcn.GetHashCode() ^ scanData.Count.GetHashCode();
            }
            return ScannedUarfcn.GetHashCode() ^ scanData.Count.GetHashCode();
        }
    }
}
