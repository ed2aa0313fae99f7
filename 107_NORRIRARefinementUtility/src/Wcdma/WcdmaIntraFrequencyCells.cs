/*
 * Pairs one WCDMA UARFCN/scrambling-code combination with a list of integer cell values and gives
 * the pair value semantics. Clone copies both parts, Equals and GetHashCode combine both members,
 * and Valid defers to the code's own validity. The list can only be set through the constructor,
 * but IntraFrequencyCells hands out the stored list itself, so callers can still change its
 * contents.
 */
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Utility.Wcdma
{
    /// <summary>
    /// Wcdma Intra Frequency Cells
    /// </summary>
    public class WcdmaIntraFrequencyCells : ICloneable<WcdmaIntraFrequencyCells>
    {
        private WcdmaUarfcnScramblingCode uarfcnScramblingCode;
        private List<int> intraFrequencyCells;

        /// <summary>
        /// Clone
        /// </summary>
        public WcdmaIntraFrequencyCells Clone()
        {
            // Clone builds a new List from the current one, so adding to the copy leaves the
            // source untouched. It calls UarfcnScramblingCode.Clone() directly, so the code must
            // be non-null here.
            return new WcdmaIntraFrequencyCells(UarfcnScramblingCode.Clone(), new List<int>(IntraFrequencyCells));
        }

        /// <summary>
        /// Overridden Equals Method
        /// </summary>
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj == null)
            {
                return false;
            }
            WcdmaIntraFrequencyCells wcdmaIntraFrequencyCells = obj as WcdmaIntraFrequencyCells;
            if (wcdmaIntraFrequencyCells == null)
            {
                return false;
            }
            // A null code on this side matches only a null code on the other side. When this side
            // is non-null, the other side's code goes to WcdmaUarfcnScramblingCode.Equals, which
            // returns false for null.
            if (UarfcnScramblingCode == null && wcdmaIntraFrequencyCells.UarfcnScramblingCode != null)
            {
                return false;
            }
            if (UarfcnScramblingCode != null && !UarfcnScramblingCode.Equals(wcdmaIntraFrequencyCells.UarfcnScramblingCode))
            {
                return false;
            }
            if (IntraFrequencyCells != wcdmaIntraFrequencyCells.IntraFrequencyCells)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Overridden GetHashCode
        /// </summary>
        public override int GetHashCode()
        {
            // A null code contributes 0 to the XOR. List<int> does not override GetHashCode, so
            // the list part depends on the list instance, not its contents.
            return (UarfcnScramblingCode != null ? UarfcnScramblingCode.GetHashCode() : 0) ^ (IntraFrequencyCells.GetHashCode());
        }

        /// <summary>
        /// Parameterized Constructor
        /// </summary>
        public WcdmaIntraFrequencyCells(WcdmaUarfcnScramblingCode uarfcnScramblingCode, List<int> intraFreqCells)
        {
            UarfcnScramblingCode = uarfcnScramblingCode;
            IntraFrequencyCells = intraFreqCells;
        }

        /// <summary>
        /// Uarfcn Scrambling Code
        /// </summary>
        public WcdmaUarfcnScramblingCode UarfcnScramblingCode 
        { 
            get
            {
                return uarfcnScramblingCode; 
            } 
            set
            {
                uarfcnScramblingCode = value; 
            }
        }

        /// <summary>
        /// Intra Frequency Cells list
        /// </summary>
        public List<int> IntraFrequencyCells 
        { 
            get
            {
                return intraFrequencyCells; 
            }
            private set
            {
                intraFrequencyCells = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is valid.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is valid; otherwise, <c>false</c>.
        /// </value>
        public bool Valid
        {
            get
            {
                // Without a code the instance is never valid. The list's contents play no part in
                // validity, so an empty list still counts as valid.
                if (UarfcnScramblingCode != null)
                {
                    return UarfcnScramblingCode.Valid;
                }
                return false;
            }
        }
    }
}
