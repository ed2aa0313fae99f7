/*
 * Builds and emits the worst-ARFCN element from a sequence of GsmArfcn values, and keeps the last
 * element emitted. A subclass calls Create with a timestamp and the ARFCNs; Create stores the new
 * element and calls Send with it. CreateOutOfContext sends a value-free element, and only while
 * the stored element passes IsNotNullAndInContext. Both paths stamp the element with the inherited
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
    #region GsmCarrierToInterferenceWorstArfcnComposer

    [ComposesInformationElement(InformationElementIdentity.GsmCarrierToInterferenceWorstArfcn)]
    public abstract class GsmCarrierToInterferenceWorstArfcnComposer : Composer
    {
        #region Private Members
        #region Global
        /// <summary>
        /// Null before the first creation; read by CreateOutOfContext and replaced by both methods.
        /// </summary>
        private GsmCarrierToInterferenceWorstArfcn _latestGsmCarrierToInterferenceWorstArfcn;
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
            // The element is stored first, so the instance handed to Send is the one the
            // out-of-context guard examines next time.
            LatestGsmCarrierToInterferenceWorstArfcn = new GsmCarrierToInterferenceWorstArfcn(utcTime, ProviderInstanceIdentity, value);
            Send(LatestGsmCarrierToInterferenceWorstArfcn);
        }
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The two-argument constructor on the next line yields an element without ARFCN
            // values; this guard decides whether it is sent.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestGsmCarrierToInterferenceWorstArfcn))
            {
                LatestGsmCarrierToInterferenceWorstArfcn = new GsmCarrierToInterferenceWorstArfcn(utcTime, ProviderInstanceIdentity);
                Send(LatestGsmCarrierToInterferenceWorstArfcn);
            }
        }
        #endregion
        #endregion

        #region Public Members
        #region Global
        #region Properties
        /// <summary>
        /// Readable by subclasses; the private setter keeps writes inside this class.
        /// </summary>
        protected GsmCarrierToInterferenceWorstArfcn LatestGsmCarrierToInterferenceWorstArfcn
        {
            get { return _latestGsmCarrierToInterferenceWorstArfcn; }

            private set { _latestGsmCarrierToInterferenceWorstArfcn = value; }
        }
        #endregion

        #region Constructors/Destructors
        #endregion
        #endregion
        #endregion
    }
    #endregion
}
