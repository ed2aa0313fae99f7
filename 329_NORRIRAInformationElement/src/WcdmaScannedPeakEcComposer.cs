/*
 * Collects peak received signal code power values keyed by frequency channel and pilot index and
 * publishes them as a WcdmaScannedPeakEc element. Derived composers call Reset, then AddValue for
 * each reading, then CreateInformationElement with the round's time stamp. These calls share the
 * working dictionary and the cached latest element. An empty dictionary leads to
 * CreateOutOfContext, which sends only when IsNotNullAndInContext accepts the cached element.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedPeakEc)]
    public abstract class WcdmaScannedPeakEcComposer : Composer
    {
        #region Private member variables
        /// <summary>
        /// Created once in the constructor and afterwards only cleared, so the same dictionary
        /// serves every round. Its entries stay until Reset runs.
        /// </summary>
        private Dictionary<int, ReceivedSignalCodePower> workingContainer;
        #endregion

        protected WcdmaScannedPeakEcComposer()
        {
            this.workingContainer = new Dictionary<int, ReceivedSignalCodePower>();
        }

        protected void Reset()
        {
            this.workingContainer.Clear();
        }

        /// <param name="uarfcnIndex">Provide the UARFCN index for the IE being composed.</param>
        /// <param name="pilotIndex">Provide the pilot index for the IE being composed.</param>
        /// <param name="value">Provide the value to contain</param>
        protected void AddValue(int uarfcnIndex, int pilotIndex, ReceivedSignalCodePower value)
        {
            var descriptor = WcdmaScannedPeakEcDescriptor.Instance;
            var coordinate = new []{uarfcnIndex, pilotIndex};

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
                // The whole working dictionary goes into the element, so every pair added since
                // the last Reset is included.
                this.LatestWcdmaScannedPeakEc = new WcdmaScannedPeakEc(utcTime, this.ProviderInstanceIdentity, this.workingContainer);
                this.Send(this.LatestWcdmaScannedPeakEc); 
            }
            else
            {
                this.CreateOutOfContext(utcTime);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestWcdmaScannedPeakEc))
            {
                this.LatestWcdmaScannedPeakEc = new WcdmaScannedPeakEc(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestWcdmaScannedPeakEc);
            }
        }

        /// <summary>
        /// The history cache for this IE type.
        /// </summary>
        protected WcdmaScannedPeakEc LatestWcdmaScannedPeakEc { get; private set; }
    }
}
