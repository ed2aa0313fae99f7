/*
 * Collects the SSCH EcIo values of one scan into a working dictionary keyed by a flattened (UARFCN
 * index, pilot index) coordinate, and publishes them together as one element. Callers should
 * Reset, then call AddValue for each measurement, then CreateInformationElement. If nothing was
 * added, an out-of-context element is sent instead, and only if the last element sent was in
 * context.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedSschEcIo)]
    public abstract class WcdmaScannedSschEcIoComposer : Composer
    {
        /// <summary>
        /// Each flattened coordinate holds one value; writing the same coordinate again replaces
        /// the earlier value.
        /// </summary>
        private IDictionary<int, EcIo> m_workingContainer = new Dictionary<int, EcIo>();

        // Methods

        protected void Reset()
        {
            // Without this call, values from the previous scan would be published again in the
            // next one.
            m_workingContainer.Clear();
        }

        protected void AddValue(int uarfcnIndex, int pilotIndex, EcIo value)
        {
            // Write to local working container

            WcdmaScannedSschEcIoDescriptor descriptor = WcdmaScannedSschEcIoDescriptor.Instance;

            int[] multidimensionalCoordinate = new int[2] { uarfcnIndex, pilotIndex };
            // A rejected coordinate is skipped without any signal to the caller.
            if (!descriptor.VerifyMultidimensionalCoordinate(multidimensionalCoordinate))
                return;

            int key = descriptor.CalculateKeyFromMultidimensionalCoordinate(multidimensionalCoordinate);
            m_workingContainer[key] = value;
        }

        protected void CreateInformationElement(UtcTime utcTime)
        {
            // Make sure the local working container is not empty

            if (m_workingContainer.Count > 0)
            {
                // The element receives this same dictionary object, which later Reset calls clear.
                LatestWcdmaScannedSschEcIo = new WcdmaScannedSschEcIo(utcTime, ProviderInstanceIdentity, m_workingContainer);
                Send(LatestWcdmaScannedSschEcIo);
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }

        /// <summary>
        /// Sends only when leaving context. A null or already out-of-context last element means
        /// nothing is sent, so repeated empty scans send once.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // If already out of context, current.InContext will return false.

            if (LatestWcdmaScannedSschEcIo != null && LatestWcdmaScannedSschEcIo.InContext)
            {
                LatestWcdmaScannedSschEcIo = new WcdmaScannedSschEcIo(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaScannedSschEcIo);
            }
        }

        // Properties

        private WcdmaScannedSschEcIo LatestWcdmaScannedSschEcIo { get; set; }
    }
}
