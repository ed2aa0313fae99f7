using NORRIRA.Business;

namespace NORRIRA.Refinement.Utility.WcdmaScanning
{
    partial class WcdmaPilotScanDataItem
    {
        /// <summary>
        /// Compare the supplied entity with this entity using a user friendly comparison implementation.
        /// When overwriting this in a derived entity it is essential to call this implementation at some point so that 
        /// the main properties are compared.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns>
        /// An indication of the comparison result.
        /// </returns>
        protected override int OnCompareTo(WcdmaPilotScanDataItem other)
        {
            int result = 0;

            if (other == null)
            {
                return 1;
            }

            if (this.AggregatedEcIo.IsValid)
            {
                if (!other.AggregatedEcIo.IsValid)
                {
                    result = 1;
                }
                else
                {
                    result = this.AggregatedEcIo.CompareTo(other.AggregatedEcIo);
                }
            }
            else
            {
                if (other.AggregatedEcIo.IsValid)
                {
                    result = -1;
                }
            }

            return result;
        }
    }
}
