/*
 * Keeps the last TD-SCDMA serving primary UARFCN element this composer sent, and sends a new one
 * only on change. A derived composer passes each Uarfcn to CreateIfChanged, and calls
 * CreateOutOfContext to send an element built without a value. CreateIfChanged decides whether to
 * skip. The private Create builds the new element, caches it in LatestTdscdmaServingPrimaryUarfcn,
 * then sends it, so later comparisons use the most recent element.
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
    [ComposesInformationElement(InformationElementIdentity.TdscdmaServingPrimaryUarfcn)]
    public abstract class TdscdmaServingPrimaryUarfcnComposer : Composer
    {
        #region Fields

        /// <summary>
        /// Null before the first element is created.
        /// </summary>
        private TdscdmaServingPrimaryUarfcn _latestTdscdmaServingPrimaryUarfcn;

        #endregion

        #region Methods, protected

        /// <summary>
        /// Sends only when a cached element exists and is still in context.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestTdscdmaServingPrimaryUarfcn != null && LatestTdscdmaServingPrimaryUarfcn.InContext)
            {
                LatestTdscdmaServingPrimaryUarfcn = 
                    new TdscdmaServingPrimaryUarfcn(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaServingPrimaryUarfcn);
            }
        }

        /// <summary>
        /// Returns early only if a cache exists, is in context, and Uarfcn's CompareTo gives 0.
        /// Everything else, including the very first value, reaches Create.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, Uarfcn value)
        {
            if (LatestTdscdmaServingPrimaryUarfcn != null && 
                LatestTdscdmaServingPrimaryUarfcn.InContext &&
                LatestTdscdmaServingPrimaryUarfcn.Value.CompareTo(value) == 0)
                return;

            Create(utcTime, value);
        }

        #endregion

        #region Properties, protected

        /// <summary>
        /// Read access for derived composers; the setter is private to this class.
        /// </summary>
        protected TdscdmaServingPrimaryUarfcn LatestTdscdmaServingPrimaryUarfcn { 
            get { return _latestTdscdmaServingPrimaryUarfcn; } 
            private set { _latestTdscdmaServingPrimaryUarfcn = value; } 
        }

        #endregion

        #region Methods, private

        /// <summary>
        /// Caches the element before Send, so the stored state matches what was sent.
        /// </summary>
        private void Create(UtcTime utcTime, Uarfcn value)
        {
            LatestTdscdmaServingPrimaryUarfcn =
                new TdscdmaServingPrimaryUarfcn(utcTime, ProviderInstanceIdentity, value);
            Send(LatestTdscdmaServingPrimaryUarfcn);
        }

        #endregion
    }
}
