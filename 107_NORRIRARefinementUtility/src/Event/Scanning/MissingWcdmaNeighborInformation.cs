/*
 * Records one missing WCDMA neighbor finding: a neighbor type, a UARFCN and two pilot scan items,
 * one for the serving pilot and one for the strongest undefined neighbor. All four are set by the
 * single constructor and stay publicly settable, and GetHashCode folds all four member hashes
 * together with XOR.
 */
namespace NORRIRA.Refinement.Utility.Event.Scanning
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.Refinement.Utility.WcdmaScanning;

    [Serializable]
    public class MissingWcdmaNeighborInformation : BusinessEntity<MissingWcdmaNeighborInformation>
    {
        private MissingWcdmaNeighborType neighborType;
        private Uarfcn uarfcn;
        private WcdmaPilotScanDataItem servingPilot;
        private WcdmaPilotScanDataItem strongestUndefinedNeighbor;

        /// <summary>
        /// Stores the arguments as given, with no null substitution, unlike the GSM neighbor class.
        /// </summary>
        public MissingWcdmaNeighborInformation(
            MissingWcdmaNeighborType neighborType, 
            Uarfcn uarfcn, 
            WcdmaPilotScanDataItem servingPilot, 
            WcdmaPilotScanDataItem strongestUndefinedNeighbor)
        {
            this.NeighborType = neighborType;
            this.Uarfcn = uarfcn;
            this.ServingPilot = servingPilot;
            this.StrongestUndefinedNeighbor = strongestUndefinedNeighbor;
        }

        public MissingWcdmaNeighborType NeighborType
        {
            get { return this.neighborType; }
            set { this.neighborType = value; }
        }

        public Uarfcn Uarfcn
        {
            get { return this.uarfcn; }
            set { this.uarfcn = value; }
        }

        public WcdmaPilotScanDataItem ServingPilot
        {
            get { return this.servingPilot; }
            set { this.servingPilot = value; }
        }

        public WcdmaPilotScanDataItem StrongestUndefinedNeighbor
        {
            get { return this.strongestUndefinedNeighbor; }
            set { this.strongestUndefinedNeighbor = value; }
        }

        /// <summary>
        /// Because every property has a public setter, replacing any member after the instance is
        /// placed in a hashed collection changes its hash code.
        /// </summary>
        public override int GetHashCode()
        {
            int ntHashCode = this.NeighborType.GetHashCode();
            int wudHashCode = this.Uarfcn.GetHashCode();
            int spHashCode = this.ServingPilot.GetHashCode();
            int unHashCode = this.StrongestUndefinedNeighbor.GetHashCode();

            return ntHashCode ^ wudHashCode ^ spHashCode ^ unHashCode;
        }

        protected override int OnCompareTo(MissingWcdmaNeighborInformation other)
        {
            return 1;
        }
    }
}
