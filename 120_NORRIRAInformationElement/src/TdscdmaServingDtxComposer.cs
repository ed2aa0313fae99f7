/*
 * Keeps the last TD-SCDMA serving DTX element this composer sent, and sends a new one only on
 * change. A derived composer passes int values to CreateIfChanged, and calls CreateOutOfContext to
 * send an element built without a value. Both methods check the cached element in
 * LatestTdscdmaServingDtx, then store any new element before sending it.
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
    [ComposesInformationElement(InformationElementIdentity.TdscdmaServingDtx)]
    public abstract class TdscdmaServingDtxComposer : Composer
    {
        #region Fields

        /// <summary>
        /// Null until the first element is built.
        /// </summary>
        private TdscdmaServingDtx _latestTdscdmaServingDtx;

        #endregion

        #region Methods, protected

        /// <summary>
        /// Sends nothing when there is no cache or the cache is already out of context.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestTdscdmaServingDtx != null && LatestTdscdmaServingDtx.InContext)
            {
                LatestTdscdmaServingDtx = new TdscdmaServingDtx(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaServingDtx);
            }
        }

        /// <summary>
        /// Skips only when the value equals an in-context cached value. For example, 4 then 4 sends
        /// once, and 4 then 5 sends twice.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, int value)
        {
            if (LatestTdscdmaServingDtx != null &&
                LatestTdscdmaServingDtx.InContext &&
                LatestTdscdmaServingDtx.Value.CompareTo(value) == 0)
                return;

            LatestTdscdmaServingDtx = new TdscdmaServingDtx(utcTime, ProviderInstanceIdentity, value);
            Send(LatestTdscdmaServingDtx);
        }

        #endregion

        #region Properties, protected

        /// <summary>
        /// Derived composers can read this; only the methods above can replace it.
        /// </summary>
        protected TdscdmaServingDtx LatestTdscdmaServingDtx { get { return _latestTdscdmaServingDtx; } private set { _latestTdscdmaServingDtx = value; } }

        #endregion
    }
}
