/*
 * Builds and emits the hopping-list ARFCN element from a sequence of GsmArfcn values, and
 * remembers the last element it emitted. A subclass calls Create with a timestamp and the ARFCNs;
 * Create records the new element and hands it to Send. CreateOutOfContext sends an element built
 * without values, and only while the recorded element passes IsNotNullAndInContext. Both paths use
 * the inherited ProviderInstanceIdentity as the element's provider.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    #region GsmCarrierToInterferenceHoppingListArfcnComposer

    [ComposesInformationElement(InformationElementIdentity.GsmCarrierToInterferenceHoppingListArfcn)]
    public abstract class GsmCarrierToInterferenceHoppingListArfcnComposer : Composer
    {
        #region Private Members
        #region Global
        /// <summary>
        /// Starts null; only the two creation methods below change it, through the private setter.
        /// </summary>
        private GsmCarrierToInterferenceHoppingListArfcn _latestGsmCarrierToInterferenceHoppingListArfcn;
        #endregion

        #region Constructors/Destructors
        #endregion

        #region Methods
        #endregion
        #endregion

        #region Protected Members
        #region Global
        protected void Create(UtcTime utcTime, IEnumerable<GsmArfcn> value)
        {
            // Assigning before Send means the guard in CreateOutOfContext later inspects exactly
            // the object that was sent.
            LatestGsmCarrierToInterferenceHoppingListArfcn = new GsmCarrierToInterferenceHoppingListArfcn(utcTime, ProviderInstanceIdentity, value);
            Send(LatestGsmCarrierToInterferenceHoppingListArfcn);
        }
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The element built on the next line has no ARFCN values; it is created and sent only
            // when the stored element passes this check.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestGsmCarrierToInterferenceHoppingListArfcn))
            {
                LatestGsmCarrierToInterferenceHoppingListArfcn = new GsmCarrierToInterferenceHoppingListArfcn(utcTime, ProviderInstanceIdentity);
                Send(LatestGsmCarrierToInterferenceHoppingListArfcn);
            }
        }
        #endregion
        #endregion

        #region Public Members
        #region Global
        #region Properties
        /// <summary>
        /// Derived composers can read the latest element here but cannot overwrite it.
        /// </summary>
        protected GsmCarrierToInterferenceHoppingListArfcn LatestGsmCarrierToInterferenceHoppingListArfcn
        {
            get { return _latestGsmCarrierToInterferenceHoppingListArfcn; }

            private set { _latestGsmCarrierToInterferenceHoppingListArfcn = value; }
        }
        #endregion

        #region Constructors/Destructors
        #endregion
        #endregion
        #endregion
    }
    #endregion
}
