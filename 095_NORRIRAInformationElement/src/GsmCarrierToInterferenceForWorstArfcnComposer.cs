/*
 * Builds and emits the worst-ARFCN carrier-to-interference element from a sequence of
 * GsmCarrierToInterference values, and keeps the last element it emitted. A subclass calls Create
 * with a timestamp and the values; Create stores the new element and passes it to Send.
 * CreateOutOfContext sends an element built without values, but only when the stored element
 * passes the IsNotNullAndInContext check. Both paths stamp the element with the inherited
 * ProviderInstanceIdentity.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    #region GsmCarrierToInterferenceForWorstArfcnComposer

    [ComposesInformationElement(InformationElementIdentity.GsmCarrierToInterferenceForWorstArfcn)]
    public abstract class GsmCarrierToInterferenceForWorstArfcnComposer : Composer
    {
        #region Private Members
        #region Global
        /// <summary>
        /// Null until the first assignment from Create or CreateOutOfContext; CreateOutOfContext
        /// reads it back to decide whether to send.
        /// </summary>
        private GsmCarrierToInterferenceForWorstArfcn _latestGsmCarrierToInterferenceForWorstArfcn;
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
            // The element is stored before it is sent, so the object passed to Send is the same
            // one that CreateOutOfContext later checks.
            LatestGsmCarrierToInterferenceForWorstArfcn = new GsmCarrierToInterferenceForWorstArfcn(utcTime, ProviderInstanceIdentity, value);
            Send(LatestGsmCarrierToInterferenceForWorstArfcn);
        }
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The two-argument constructor takes no values; this guard keeps that element from
            // being sent when the stored one fails the check.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestGsmCarrierToInterferenceForWorstArfcn))
            {
                LatestGsmCarrierToInterferenceForWorstArfcn = new GsmCarrierToInterferenceForWorstArfcn(utcTime, ProviderInstanceIdentity);
                Send(LatestGsmCarrierToInterferenceForWorstArfcn);
            }
        }
        #endregion
        #endregion

        #region Public Members
        #region Global
        #region Properties
        /// <summary>
        /// Subclasses can read the last element, but the setter is private, so only Create and
        /// CreateOutOfContext replace it.
        /// </summary>
        protected GsmCarrierToInterferenceForWorstArfcn LatestGsmCarrierToInterferenceForWorstArfcn
        {
            get { return _latestGsmCarrierToInterferenceForWorstArfcn; }

            private set { _latestGsmCarrierToInterferenceForWorstArfcn = value; }
        }
        #endregion

        #region Constructors/Destructors
        #endregion
        #endregion
        #endregion
    }
    #endregion
}
