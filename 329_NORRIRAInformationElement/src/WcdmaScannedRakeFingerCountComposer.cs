/*
 * Gathers rake finger counts for each pair of frequency and pilot index into a dictionary and
 * publishes them as WcdmaScannedRakeFingerCount elements. A caller runs Reset, then AddValue for
 * each reading, then CreateInformationElement. The container keeps its contents across sends until
 * Reset is called. An empty container leads to an out-of-context element instead. It is sent only
 * if the last element was in context, so LatestWcdmaScannedRakeFingerCount keeps repeats from
 * being sent.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedRakeFingerCount)]
    public abstract class WcdmaScannedRakeFingerCountComposer : Composer
    {
        #region Methods

        protected void Reset()
        {
            this.workingContainer.Clear();
        }

        /// <summary>
        /// A reading whose coordinate the descriptor rejects is skipped silently. The byte value
        /// itself is not range-checked here, and a repeated coordinate replaces the earlier count.
        /// </summary>
        protected void AddValue(int uarfcnIndex, int pilotIndex, byte value)
        {
            var descriptor = WcdmaScannedRakeFingerCountDescriptor.Instance;
            var coordinate = new[] { uarfcnIndex, pilotIndex };

            if (descriptor.VerifyMultidimensionalCoordinate(coordinate))
            {
                var key = descriptor.CalculateKeyFromMultidimensionalCoordinate(coordinate);

                this.workingContainer[key] = value;
            }
        }

        protected void CreateInformationElement(UtcTime utcTime)
        {
            if (this.workingContainer.Count > 0)
            {
                this.LatestWcdmaScannedRakeFingerCount = new WcdmaScannedRakeFingerCount(utcTime, this.ProviderInstanceIdentity, this.workingContainer);
                this.Send(this.LatestWcdmaScannedRakeFingerCount);
                return;
            }

            this.CreateOutOfContext(utcTime);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestWcdmaScannedRakeFingerCount))
            {
                this.LatestWcdmaScannedRakeFingerCount = new WcdmaScannedRakeFingerCount(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestWcdmaScannedRakeFingerCount);
            }
        }

        #endregion

        #region Properties

        protected WcdmaScannedRakeFingerCount LatestWcdmaScannedRakeFingerCount { get; private set; }

        #endregion

        #region InstanceVariables

        /// <summary>
        /// Initialized at declaration, so Reset and AddValue can be called right after construction
        /// without a constructor.
        /// </summary>
        private Dictionary<int, byte> workingContainer = new Dictionary<int, byte>();

        #endregion
    }
}
