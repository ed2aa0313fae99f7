/*
 * Builds and emits the worst carrier-to-interference element from a sequence of
 * GsmCarrierToInterference values, and keeps the last element emitted. A subclass calls Create
 * with a timestamp and the values; Create stores the element and sends it. CreateOutOfContext
 * sends a value-free element, but only when the stored element passes IsNotNullAndInContext. Every
 * element built here takes the inherited ProviderInstanceIdentity.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    #region GsmCarrierToInterferenceWorstComposer

    [ComposesInformationElement(InformationElementIdentity.GsmCarrierToInterferenceWorst)]
    public abstract class GsmCarrierToInterferenceWorstComposer : Composer
    {
        #region Private Members
        #region Global
        /// <summary>
        /// Null until the first creation; it is the state that CreateOutOfContext checks.
        /// </summary>
        private GsmCarrierToInterferenceWorst _latestGsmCarrierToInterferenceWorst;
        #endregion

        #region Constructors/Destructors
        #endregion

        #region Methods
        #endregion
        #endregion

        #region Protected Members
        #region Global
        protected void Create(UtcTime utcTime, IEnumerable<GsmCarrierToInterference> value)
        {
            // The element is stored before Send, so the instance that was sent is the one checked
            // by the next out-of-context call.
            LatestGsmCarrierToInterferenceWorst = new GsmCarrierToInterferenceWorst(utcTime, ProviderInstanceIdentity, value);
            Send(LatestGsmCarrierToInterferenceWorst);
        }
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The element built on the next line has no values; if this check fails, no element is
            // built or sent.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestGsmCarrierToInterferenceWorst))
            {
                LatestGsmCarrierToInterferenceWorst = new GsmCarrierToInterferenceWorst(utcTime, ProviderInstanceIdentity);
                Send(LatestGsmCarrierToInterferenceWorst);
            }
        }
        #endregion
        #endregion

        #region Public Members
        #region Global
        #region Properties
        /// <summary>
        /// Subclasses may read the latest element, but because the setter is private, only the two
        /// methods above replace it.
        /// </summary>
        protected GsmCarrierToInterferenceWorst LatestGsmCarrierToInterferenceWorst
        {
            get { return _latestGsmCarrierToInterferenceWorst; }

            private set { _latestGsmCarrierToInterferenceWorst = value; }
        }
        #endregion

        #region Constructors/Destructors
        #endregion
        #endregion
        #endregion
    }
    #endregion
}
