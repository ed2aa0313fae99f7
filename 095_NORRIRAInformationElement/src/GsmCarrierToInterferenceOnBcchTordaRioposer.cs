/*
 * Builds and emits the BCCH-carrier carrier-to-interference element from one
 * GsmCarrierToInterference value, and keeps the last element sent. A subclass calls Create with a
 * timestamp and the value; Create stores the element and passes it to Send. CreateOutOfContext
 * sends an element built without a value, only when the stored element passes
 * IsNotNullAndInContext. The inherited ProviderInstanceIdentity is attached to every element built
 * here.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    #region GsmCarrierToInterferenceOnBcchTordaRioposer

    [ComposesInformationElement(InformationElementIdentity.GsmCarrierToInterferenceOnBcchCarrier)]
    public abstract class GsmCarrierToInterferenceOnBcchTordaRioposer : Composer
    {
        #region Private Members
        #region Global
        /// <summary>
        /// Null until the first creation; CreateOutOfContext consults it before sending anything.
        /// </summary>
        private GsmCarrierToInterferenceOnBcchCarrier _latestGsmCarrierToInterferenceOnBcchCarrier;
        #endregion

        #region Constructors/Destructors
        #endregion

        #region Methods
        #endregion
        #endregion

        #region Protected Members
        #region Global
        protected void Create(UtcTime utcTime, GsmCarrierToInterference value)
        {
            // Unlike the list composers, this takes a single value. It is stored before Send, so
            // the object sent is the one later checked.
            LatestGsmCarrierToInterferenceOnBcchCarrier = new GsmCarrierToInterferenceOnBcchCarrier(utcTime, ProviderInstanceIdentity, value);
            Send(LatestGsmCarrierToInterferenceOnBcchCarrier);
        }
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The element built on the next line has no value; if this check fails, nothing is
            // built or sent.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestGsmCarrierToInterferenceOnBcchCarrier))
            {
                LatestGsmCarrierToInterferenceOnBcchCarrier = new GsmCarrierToInterferenceOnBcchCarrier(utcTime, ProviderInstanceIdentity);
                Send(LatestGsmCarrierToInterferenceOnBcchCarrier);
            }
        }
        #endregion
        #endregion

        #region Public Members
        #region Global
        #region Properties
        /// <summary>
        /// Derived composers can read the latest element, but only this class writes it, because
        /// the setter is private.
        /// </summary>
        protected GsmCarrierToInterferenceOnBcchCarrier LatestGsmCarrierToInterferenceOnBcchCarrier
        {
            get { return _latestGsmCarrierToInterferenceOnBcchCarrier; }

            private set { _latestGsmCarrierToInterferenceOnBcchCarrier = value; }
        }
        #endregion

        #region Constructors/Destructors
        #endregion
        #endregion
        #endregion
    }
    #endregion
}
