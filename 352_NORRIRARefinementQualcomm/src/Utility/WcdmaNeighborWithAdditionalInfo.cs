/*
 * Pairs a WCDMA neighbor with its UTRAN frequency type, so that neighbor lists can be sorted and
 * hashed on both parts.
 */
namespace NORRIRA.Refinement.Qualcomm.Utility
{
    using System;

    using NORRIRA.Business;
    using NORRIRA.InformationElement.MsBehavior;
    using Refinement.Utility.Wcdma;

    internal class WcdmaNeighborWithAdditionalInfo : BusinessEntity<WcdmaNeighborWithAdditionalInfo>
    {
        private WcdmaNeighbor neighbor;
        private UtranNeighborFrequencyType frequencyType;

        // Ordering is IMPORTANT - this is Uarfcn first, which is the most important differentiator.  
        protected override int OnCompareTo(WcdmaNeighborWithAdditionalInfo other)
        {
            // Compares UARFCN, then scrambling code, then neighbor type, then frequency type.
            // Sorting therefore groups neighbors by frequency first.
            return BusinessEntity.ChainedCompareTo(
                () => this.Neighbor.UarfcnScramblingCode.Uarfcn.CompareTo(other.Neighbor.UarfcnScramblingCode.Uarfcn),
                () => this.Neighbor.UarfcnScramblingCode.ScramblingCode.CompareTo(other.Neighbor.UarfcnScramblingCode.ScramblingCode),
                () => this.Neighbor.NeighborType.CompareTo(other.Neighbor.NeighborType),
                () => this.FrequencyType.CompareTo(other.FrequencyType));
        }

        public override Int32 GetHashCode()
        {
            // XOR of the neighbor's hash with the frequency type's hash, so both parts affect the
            // result.
            return this.Neighbor.GetHashCode() ^ this.FrequencyType.GetHashCode();
        }

        /// <summary>
        /// Both parts are set only here, because the setters are private, so an instance's compare
        /// and hash inputs stay fixed after construction.
        /// </summary>
        internal WcdmaNeighborWithAdditionalInfo(
            WcdmaNeighbor neighbor,
            UtranNeighborFrequencyType frequencyType)
        {
            this.Neighbor = neighbor;
            this.FrequencyType = frequencyType;
        }

        internal WcdmaNeighbor Neighbor
        {
            get { return this.neighbor; }
            private set { this.neighbor = value; }
        }

        internal UtranNeighborFrequencyType FrequencyType
        {
            get { return this.frequencyType; }
            private set { this.frequencyType = value; }
        }
    }
}
