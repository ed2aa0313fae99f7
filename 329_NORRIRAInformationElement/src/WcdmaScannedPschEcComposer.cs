/*
 * Collects received signal code power readings, one per pair of frequency and pilot index, into a
 * dictionary and turns them into WcdmaScannedPschEc information elements. A caller runs Reset,
 * then AddValue for each reading, then CreateInformationElement with the scan time. Only Reset
 * clears the container, so skipping it carries earlier readings into the next element. When the
 * container is empty, an out-of-context element is sent instead. That happens only right after an
 * in-context element, which LatestWcdmaScannedPschEc records.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedPschEc)]
    public abstract class WcdmaScannedPschEcComposer : Composer
    {
        #region Constructors

        protected WcdmaScannedPschEcComposer()
        {
            this.workingContainer = new Dictionary<int, ReceivedSignalCodePower>();
        }

        #endregion

        #region Methods

        protected void Reset()
        {
            this.workingContainer.Clear();
        }

        /// <summary>
        /// The two indices form a coordinate that the descriptor checks. A rejected coordinate is
        /// dropped without notice, and a repeated coordinate overwrites the earlier value stored
        /// under the same key.
        /// </summary>
        protected void AddValue(int uarfcnIndex, int pilotIndex, ReceivedSignalCodePower value)
        {
            var descriptor = WcdmaScannedPschEcDescriptor.Instance;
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
                this.LatestWcdmaScannedPschEc = new WcdmaScannedPschEc(utcTime, this.ProviderInstanceIdentity, this.workingContainer);
                this.Send(this.LatestWcdmaScannedPschEc);
                return;
            }

            this.CreateOutOfContext(utcTime);
        }

        /// <summary>
        /// Sends an out-of-context element only when the last element sent passed
        /// IsNotNullAndInContext, so later calls send nothing until an in-context element has been
        /// sent again.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestWcdmaScannedPschEc))
            {
                this.LatestWcdmaScannedPschEc = new WcdmaScannedPschEc(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestWcdmaScannedPschEc);
            }
        }

        #endregion

        #region Properties

        protected WcdmaScannedPschEc LatestWcdmaScannedPschEc { get; private set; }

        #endregion

        #region InstanceVariables

        private Dictionary<int, ReceivedSignalCodePower> workingContainer;

        #endregion
    }
}
