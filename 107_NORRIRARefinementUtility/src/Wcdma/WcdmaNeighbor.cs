using System;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Utility.Wcdma
{
    /// <summary>
    /// Represents a Wcdma Neighbor
    /// </summary>
    public class WcdmaNeighbor : ICloneable<WcdmaNeighbor>
    {
        #region Member Variables
        private WcdmaUarfcnScramblingCode uarfcnScramblingCode;

        private UtranNeighborTypeValue neighborType;

        #endregion

        #region Public Methods

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns>Another Instance with identical values</returns>
        public WcdmaNeighbor Clone()
        {
            return new WcdmaNeighbor(UarfcnScramblingCode.Clone(), NeighborType);
        } 

        /// <summary>
        /// Determines whether the specified <see cref="System.Object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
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
            WcdmaNeighbor wcdmaNeighbor = obj as WcdmaNeighbor;
            if (wcdmaNeighbor == null)
            {
                return false;
            }
            if (UarfcnScramblingCode == null && wcdmaNeighbor.UarfcnScramblingCode != null)
            {
                return false;
            }
            if (UarfcnScramblingCode != null)
            {
                if (!UarfcnScramblingCode.Equals(wcdmaNeighbor.UarfcnScramblingCode))
                {
                    return false;
                }
            }
            if (NeighborType != wcdmaNeighbor.NeighborType)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
        /// </returns>
        public override int GetHashCode()
        {
            return (UarfcnScramblingCode != null ? UarfcnScramblingCode.GetHashCode() : 0) ^ NeighborType.GetHashCode();
        } 
        #endregion

        #region Construction
        /// <summary>
        /// Initializes a new instance of the <see cref="WcdmaNeighbor"/> class.
        /// </summary>
        public WcdmaNeighbor(WcdmaUarfcnScramblingCode uarfcnScramblingCode, UtranNeighborTypeValue neighborType)
        {
            UarfcnScramblingCode = uarfcnScramblingCode;
            NeighborType = neighborType;
        } 
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the Uarfcn Scrambling Code.
        /// </summary>
        /// <value>
        /// The Uarfcn Scrambling Code.
        /// </value>
        public WcdmaUarfcnScramblingCode UarfcnScramblingCode
        {
            get { return uarfcnScramblingCode; }
            set { uarfcnScramblingCode = value; }
        }

        /// <summary>
        /// Gets or sets the type of the neighbor.
        /// </summary>
        /// <value>
        /// The type of the neighbor.
        /// </value>
        public UtranNeighborTypeValue NeighborType
        {
            get { return neighborType; }
            set { neighborType = value; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is valid.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is valid; otherwise, <c>false</c>.
        /// </value>
        public bool Valid
        {
            get
            {
                if (UarfcnScramblingCode != null)
                    return UarfcnScramblingCode.Valid;
                return false;
            }
        }

        /// <summary>
        /// Property that determines whether the Neighbor is not completely valid, but has at least 
        /// one of the Uarfcn and ScramblingCode valid.
        /// </summary>
        public bool PartlyValid
        {
            get
            {
                return UarfcnScramblingCode != null && UarfcnScramblingCode.PartlyValid;
                
            }
        }

        #endregion
        
    }
}
