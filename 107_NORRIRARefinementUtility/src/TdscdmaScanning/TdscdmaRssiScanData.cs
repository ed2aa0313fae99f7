/*
 * Holds one RSSI scan result: a count, a band number and a list of items that each carry a channel
 * and an RSSI. Clone makes a deep copy by cloning every item, while comparison orders results by
 * Count and then Band only, ignoring the items.
 */
using System;
using System.Collections.Generic;
using DataModel = NORRIRA.DataModel;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Utility.TdscdmaScanning
{
    [Serializable]
    public partial class TdscdmaRssiScanData : BusinessEntity<TdscdmaRssiScanData>
                                    , DataModel.ICloneable<TdscdmaRssiScanData>
    {
        /// <summary>
        /// Invalid RSSI scan remaining count value.
        /// </summary>
        public const int InvalidCount = int.MinValue;

        /// <summary>
        /// Invalid TDSCDMA band
        /// </summary>
        public const Int16 InvalidBand = Int16.MinValue;

        /// <summary>
        /// Caution.  be careful when adding to this array
        /// due its structure.
        /// ** Channel and RSSI are part of this element.
        /// </summary>
        private List<TdscdmaRssiScanDataItem> m_scanData;

        private int count;
        private short band;

        public TdscdmaRssiScanData Clone()
        {
            TdscdmaRssiScanData newObject = new TdscdmaRssiScanData();

            newObject.Count = Count;
            newObject.Band = Band;

            foreach (var element in m_scanData)
            {
                // Each item is cloned, so edits to the copy's items leave this object's items
                // untouched; the new object's m_scanData must already be a list or this Add
                // throws.
                newObject.m_scanData.Add(element.Clone());
            }

            return newObject;
        }

        public TdscdmaRssiScanData(
              int count
            , Int16 band
            , List<TdscdmaRssiScanDataItem> scanData
            )
        {
            this.Band = band;
            this.Count = count;
            // The caller's list is stored as is, so later changes to it show up here and through
            // DataBlocks.
            this.m_scanData = scanData;
        }

        public override int GetHashCode()
        {
            // Hashes only the number of items, so results differing solely in Count, Band or item
            // contents get equal hashes, e.g. any two results with three items.
            return m_scanData.Count.GetHashCode();
        }

        public int Count
        {
            get
            {
                return count;
            }
            set
            {
                count = value;
            }
        }

        public Int16 Band
        {
            get
            {
                return band;
            }
            set 
            {
                band = value;
            }
        }

        public List<TdscdmaRssiScanDataItem> DataBlocks
        {
            get
            {
                // Returns the live list, so callers can add or remove items directly.
                return m_scanData;
            }
        }

        protected override Int32 OnCompareTo(TdscdmaRssiScanData other)
        {
            Int32 result;

            if (null == other)
            {
                // A null other sorts first, so this object compares greater.
                return 1;
            }

            // Count decides first, e.g. Count 3 against 5 is negative whatever the bands; Band
            // only breaks a tie.
            result = this.Count.CompareTo(other.Count);

            if (0 != result)
            {
                return result;
            }

            result = this.Band.CompareTo(other.Band);

            return result;
        }
    }
}
