using System.Collections.Generic;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The abstract class for composers that compose
    /// <see cref="WcdmaScannedTimeOffset"/> information elements.
    /// </summary>
    [ComposesInformationElement(
        InformationElementIdentity.Wcdma3gppScannedTimeOffset)]
    public abstract class
        WcdmaScannedTimeOffsetComposer : Composer
    {
        /// <summary>
        /// Working container.
        /// </summary>
        private readonly IDictionary<int, int> workingContainer = new Dictionary<int, int>();

        /// <summary>
        /// Resets the container.
        /// </summary>
        protected void Reset()
        {
            workingContainer.Clear();
        }

        /// <summary>
        /// Adds the specified value to the container.
        /// </summary>
        protected void AddValue(int uarfcnIndex, int pilotIndex, int value)
        {
            var infoElemDesc = WcdmaScannedTimeOffsetDescriptor.Instance;

            if (!infoElemDesc.VerifyMultidimensionalCoordinate(
                       new[] { uarfcnIndex, pilotIndex }))
            {
                return;
            }

            var key = infoElemDesc.CalculateKeyFromMultidimensionalCoordinate(
                                    new[] { uarfcnIndex, pilotIndex });

            workingContainer[key] = value;
        }

        /// <summary>
        /// Creates the <see
        /// cref="WcdmaScannedTimeOffset"/> information element.
        /// </summary>
        protected void CreateInformationElement(UtcTime utcTime)
        {
            if (workingContainer.Count > 0)
            {
                LatestWcdmaScannedTimeOffset =
                    new WcdmaScannedTimeOffset(utcTime,
                              ProviderInstanceIdentity,
                              workingContainer);

                Send(LatestWcdmaScannedTimeOffset);
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }

        /// <summary>
        /// Creates an out of context <see
        /// cref="WcdmaScannedTimeOffset"/> information element.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestWcdmaScannedTimeOffset != null &&
                LatestWcdmaScannedTimeOffset.InContext)
            {
                LatestWcdmaScannedTimeOffset =
                    new WcdmaScannedTimeOffset(utcTime,
                                          ProviderInstanceIdentity);
                Send(LatestWcdmaScannedTimeOffset);
            }
        }

        /// <summary>
        /// Gets the latest information element.
        /// </summary>
        private WcdmaScannedTimeOffset
            LatestWcdmaScannedTimeOffset
        {
            get;
            set;
        }
    }
}
