/*
 * Collects scrambling codes into a working dictionary, each under a key that the descriptor
 * derives from a UARFCN index and a pilot index, then emits them as one element. Callers clear
 * with Reset, add values, and call CreateInformationElement, which does not clear the container,
 * so entries carry over without Reset. An empty container emits an out-of-context element only
 * when the last one sent was in context, so repeated empty rounds send a single marker.
 */
using System.Collections.Generic;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [global::NORRIRA.Refinement.Composer.ComposesInformationElement(InformationElementIdentities.WcdmaScannedScramblingCode)]
    public abstract class WcdmaScannedScramblingCodeComposer : Composer
    {
        private readonly IDictionary<int, int> workingContainer;
        private WcdmaScannedScramblingCode ie;

        protected void Reset()
        {
            workingContainer.Clear();
        }

        protected void AddValue(int uarfcnIndex, int pilotIndex, int value)
        {
            WcdmaScannedScramblingCodeDescriptor descriptor = WcdmaScannedScramblingCodeDescriptor.Instance;

            int[]
                coordinate = new int[] { uarfcnIndex, pilotIndex };

            // Coordinates the descriptor rejects are dropped silently; a repeated coordinate
            // overwrites the earlier value, so the last one wins.
            if (!descriptor.VerifyMultidimensionalCoordinate(coordinate))
            {
                return;
            }
            int key = descriptor.CalculateKeyFromMultidimensionalCoordinate(coordinate);
            workingContainer[key] = value;
        }

        protected void CreateInformationElement(UtcTime utcTime)
        {
            if (this.workingContainer.Count != 0)
            {
                LatestWcdmaScannedScramblingCode = new WcdmaScannedScramblingCode(utcTime, this.ProviderInstanceIdentity,
                                                                                  this.workingContainer);
                Send(LatestWcdmaScannedScramblingCode);
            }
            else
            {
                this.CreateOutOfContext(utcTime);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Before anything has been sent, the latest element is null, so an empty first round
            // sends nothing.
            if (LatestWcdmaScannedScramblingCode != null && LatestWcdmaScannedScramblingCode.InContext)
            {
                LatestWcdmaScannedScramblingCode = new WcdmaScannedScramblingCode(utcTime, this.ProviderInstanceIdentity);
                Send(LatestWcdmaScannedScramblingCode);
            }
        }

        private WcdmaScannedScramblingCode LatestWcdmaScannedScramblingCode
        {
            get
            {
                return ie;
            }
            set
            {
                ie = value;
            }
        }

        protected WcdmaScannedScramblingCodeComposer()
        {
            workingContainer = new Dictionary<int, int>();
        }
    }
}
