/*
 * Builds and emits the hopping-list carrier-to-interference element from a sequence of
 * GsmCarrierToInterference values, and keeps the last element it produced. A subclass calls Create
 * with a timestamp and values; Create saves the element and sends it. CreateOutOfContext sends a
 * value-free element, and only when the saved element passes IsNotNullAndInContext. Each element
 * carries the inherited ProviderInstanceIdentity.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    #region GsmCarrierToInterferenceHoppingListComposer

    [ComposesInformationElement(InformationElementIdentity.GsmCarrierToInterferenceHoppingList)]
    public abstract class GsmCarrierToInterferenceHoppingListComposer : Composer
    {
        #region Private Members
        #region Global
        /// <summary>
        /// Holds null until something is first created; CreateOutOfContext uses it to decide
        /// whether to send.
        /// </summary>
        private GsmCarrierToInterferenceHoppingList _latestGsmCarrierToInterferenceHoppingList;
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
            // The element is saved before it is sent, so later out-of-context checks see this same
            // instance.
            LatestGsmCarrierToInterferenceHoppingList = new GsmCarrierToInterferenceHoppingList(utcTime, ProviderInstanceIdentity, value);
            Send(LatestGsmCarrierToInterferenceHoppingList);
        }
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The two-argument constructor on the next line builds an element with no values; this
            // guard decides whether that element is sent at all.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestGsmCarrierToInterferenceHoppingList))
            {
                LatestGsmCarrierToInterferenceHoppingList = new GsmCarrierToInterferenceHoppingList(utcTime, ProviderInstanceIdentity);
                Send(LatestGsmCarrierToInterferenceHoppingList);
            }
        }
        #endregion
        #endregion

        #region Public Members
        #region Global
        #region Properties
        /// <summary>
        /// Subclasses can read the value but cannot write it, because the setter is private.
        /// </summary>
        protected GsmCarrierToInterferenceHoppingList LatestGsmCarrierToInterferenceHoppingList
        {
            get { return _latestGsmCarrierToInterferenceHoppingList; }

            private set { _latestGsmCarrierToInterferenceHoppingList = value; }
        }
        #endregion

        #region Constructors/Destructors
        #endregion
        #endregion
        #endregion
    }
    #endregion
}
