/*
 * Tracks the last AdjacentScan element sent and sends a new one only when the byte value changes,
 * no element has been sent yet, or context is lost.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.AdjacentScan)]
    public abstract class AdjacentScanComposer : Composer
    {
        /// <summary>
        /// Acts only when the last element exists and is in context, and the new element carries no
        /// value.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestAdjacentScan != null && LatestAdjacentScan.InContext)
            {
                LatestAdjacentScan = new AdjacentScan(utcTime, ProviderInstanceIdentity);
                Send(LatestAdjacentScan);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // CompareTo on bytes returns zero only for equal values, so a stored 7 compared with
            // an input of 7 skips sending.
            if (LatestAdjacentScan == null || !LatestAdjacentScan.InContext || LatestAdjacentScan.Value.CompareTo(value) != 0)
            {
                LatestAdjacentScan = new AdjacentScan(utcTime, ProviderInstanceIdentity, value);
                Send(LatestAdjacentScan);
            }
        }

        protected AdjacentScan LatestAdjacentScan { get; private set; }
    }
}
