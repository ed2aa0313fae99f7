/*
 * Keeps the last TD-SCDMA serving cell identity element this composer sent, and sends a new one
 * only when the state changes. A derived composer calls CreateIfChanged with each RrcCellIdentity
 * it gets, and calls CreateOutOfContext to send an element built without a value. Both methods
 * check the single cached element in LatestTdscdmaServingCellIdentity. When they build a new
 * element, they store it before passing it to Send, so the next call compares against what was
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
    [ComposesInformationElement(InformationElementIdentity.TdscdmaServingCellIdentity)]
    public abstract class TdscdmaServingCellIdentityComposer : Composer
    {
        #region Fields

        /// <summary>
        /// Cached last-sent element; it is null until the first element is created.
        /// </summary>
        private TdscdmaServingCellIdentity _latestTdscdmaServingCellIdentity;

        #endregion

        #region Methods, protected

        /// <summary>
        /// Nothing is sent before any element exists, or while the cached element is not in
        /// context.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestTdscdmaServingCellIdentity == null)
                return;

            if (LatestTdscdmaServingCellIdentity.InContext)
            {
                LatestTdscdmaServingCellIdentity = 
                    new TdscdmaServingCellIdentity(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaServingCellIdentity);
            }
        }

        /// <summary>
        /// A send happens when there is no cache, the cache is out of context, or CompareTo reports
        /// a difference. The short-circuit order means Value is read only on a non-null, in-context
        /// element. For example, the same identity twice in context sends only the first.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, RrcCellIdentity value)
        {
            if (null == LatestTdscdmaServingCellIdentity || 
                !LatestTdscdmaServingCellIdentity.InContext ||
                LatestTdscdmaServingCellIdentity.Value.CompareTo(value) != 0)
            {
                LatestTdscdmaServingCellIdentity = 
                    new TdscdmaServingCellIdentity(utcTime, ProviderInstanceIdentity, value);
                Send(LatestTdscdmaServingCellIdentity);
            }
        }

        #endregion

        #region Properties, protected

        /// <summary>
        /// The setter is private, so only the two methods above replace the cache; derived
        /// composers can only read it.
        /// </summary>
        protected TdscdmaServingCellIdentity LatestTdscdmaServingCellIdentity
        {
            get { return _latestTdscdmaServingCellIdentity; }
            private set { _latestTdscdmaServingCellIdentity = value; }
        }

        #endregion
    }
}
