/*
 * Keeps the last TD-SCDMA serving current UARFCN element this composer sent, and sends a new one
 * only on change. A derived composer passes each Uarfcn to CreateIfChanged, and calls
 * CreateOutOfContext to send an element built without a value. The decision to skip lives in
 * CreateIfChanged. The private Create builds the element, stores it in
 * LatestTdscdmaServingCurrentUarfcn and then sends it, so the next comparison uses the element
 * just sent.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// This component composes the information element by listening to events from the callback of the data provider.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.TdscdmaServingCurrentUarfcn)]
    public abstract class TdscdmaServingCurrentUarfcnComposer : Composer
    {
        #region Fields

        /// <summary>
        /// Null until the first Create or out-of-context element.
        /// </summary>
        private TdscdmaServingCurrentUarfcn _latestTdscdmaServingCurrentUarfcn;

        #endregion

        #region Methods, protected

        /// <summary>
        /// Sends only when a cached element exists and is in context; otherwise it does nothing.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestTdscdmaServingCurrentUarfcn != null && LatestTdscdmaServingCurrentUarfcn.InContext)
            {
                LatestTdscdmaServingCurrentUarfcn = 
                    new TdscdmaServingCurrentUarfcn(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaServingCurrentUarfcn);
            }
        }

        /// <summary>
        /// Returns early only when all three conditions hold: a cache exists, it is in context, and
        /// Uarfcn's CompareTo gives 0. Any other case falls through to Create, including the first
        /// value ever received.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, Uarfcn value)
        {
            if (LatestTdscdmaServingCurrentUarfcn != null && 
                LatestTdscdmaServingCurrentUarfcn.InContext &&
                LatestTdscdmaServingCurrentUarfcn.Value.CompareTo(value) == 0)
                return;

            Create(utcTime, value);
        }

        #endregion

        #region Properties, protected

        /// <summary>
        /// The setter is private, so derived composers can read the cache but cannot replace it.
        /// </summary>
        protected TdscdmaServingCurrentUarfcn LatestTdscdmaServingCurrentUarfcn
        {
            get { return _latestTdscdmaServingCurrentUarfcn; }
            private set { _latestTdscdmaServingCurrentUarfcn = value; }
        }

        #endregion

        #region Methods, private

        /// <summary>
        /// The element is stored before Send, so the cache already matches the element being sent.
        /// </summary>
        private void Create(UtcTime utcTime, Uarfcn value)
        {
            LatestTdscdmaServingCurrentUarfcn =
                new TdscdmaServingCurrentUarfcn(utcTime, ProviderInstanceIdentity, value);
            Send(LatestTdscdmaServingCurrentUarfcn);
        }

        #endregion
    }
}
