/*
 * Gathers uplink interference values into a dictionary whose int key is computed from a (UARFCN
 * index, pilot index) coordinate, then sends them as one WcdmaScannedUplinkInterference element. A
 * derived composer calls Reset, then AddValue per measurement, then CreateInformationElement. With
 * no values stored it sends an out-of-context element, but only when the previously sent element
 * was in context.
 */
using System.Collections.Generic;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The abstract class for composers that compose
    /// <see cref="WcdmaScannedUplinkInterference"/> information elements.
    /// </summary>
    [ComposesInformationElement(
        InformationElementIdentity.WcdmaScannedUplinkInterference)]
    public abstract class
        WcdmaScannedUplinkInterferenceComposer : Composer
    {
        #region Private Fields

        /// <summary>
        /// Working container.
        /// </summary>
        private Dictionary<int, double> workingContainer = new Dictionary<int, double>();

        #endregion

        #region Protected Methods

        /// <summary>
        /// Resets the container.
        /// </summary>
        protected void Reset()
        {
            // Without this call, values from the previous round stay in the container and are sent
            // again.
            workingContainer.Clear();
        }

        /// <summary>
        /// Adds the specified value to the container.
        /// </summary>
        protected void AddValue(int uarfcnIndex, int pilotIndex, double value)
        {
            var infoElemDesc = WcdmaScannedUplinkInterferenceDescriptor.Instance;
            var coords = new[] { uarfcnIndex, pilotIndex };
            // Coordinates the descriptor does not accept are skipped without error.
            if (!infoElemDesc.VerifyMultidimensionalCoordinate(coords))
            {
                return;
            }
            // The key combines both indices; adding the same coordinate twice keeps only the
            // second value.
            var key = infoElemDesc.CalculateKeyFromMultidimensionalCoordinate(coords);
            workingContainer[key] = value;
        }

        /// <summary>
        /// Creates the <see
        /// cref="WcdmaScannedUplinkInterference"/> information element.
        /// </summary>
        protected void CreateInformationElement(UtcTime utcTime)
        {
            if (workingContainer.Count > 0)
            {
                // Stored as the latest element first, so a later empty round can check whether it
                // was in context.
                LatestWcdmaScannedUplinkInterference =
                    new WcdmaScannedUplinkInterference(utcTime,
                              ProviderInstanceIdentity,
                              workingContainer);

                Send(LatestWcdmaScannedUplinkInterference);
            }
            else
            {
                // An empty container means no in-context element this round.
                CreateOutOfContext(utcTime);
            }
        }

        /// <summary>
        /// Creates an out of context <see
        /// cref="WcdmaScannedUplinkInterference"/> information element.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Fails when nothing was sent yet or the last element was already out of context. So a
            // run of empty rounds yields a single out-of-context element.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(
                          LatestWcdmaScannedUplinkInterference))
            {
                LatestWcdmaScannedUplinkInterference =
                    new WcdmaScannedUplinkInterference(utcTime,
                                          ProviderInstanceIdentity);
                Send(LatestWcdmaScannedUplinkInterference);
            }
        }

        #endregion

        /// <summary>
        /// Gets the latest information element.
        /// </summary>
        protected WcdmaScannedUplinkInterference
        LatestWcdmaScannedUplinkInterference
        {
            get;
            // Assigned only inside this class; subclasses can read it.
            private set;
        }
    }
}
