/*
 * Keeps the last TD-SCDMA serving cell parameter id element this composer sent, and sends a new
 * one only when the state changes. A derived composer passes each int value to CreateIfChanged,
 * and calls CreateOutOfContext to send an element built without a value. Both methods test the
 * cached element in LatestTdscdmaServingCellParameterId and store any new element before calling
 * Send.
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
    [ComposesInformationElement(InformationElementIdentity.TdscdmaServingCellParameterId)]
    public abstract class TdscdmaServingCellParameterIdComposer : Composer
    {
        #region Fields

        /// <summary>
        /// Null until the first element is created; afterwards it always holds the last element
        /// sent.
        /// </summary>
        private TdscdmaServingCellParameterId _latestTdscdmaServingCellParameterId;

        #endregion

        #region Methods, protected

        /// <summary>
        /// Returns early when nothing was ever sent, and sends only if the cached element is in
        /// context.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestTdscdmaServingCellParameterId == null)
                return;

            if (LatestTdscdmaServingCellParameterId.InContext)
            {
                LatestTdscdmaServingCellParameterId = 
                    new TdscdmaServingCellParameterId(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaServingCellParameterId);
            }
        }

        /// <summary>
        /// Int CompareTo returns 0 only for equal values. For example, with 5 cached in context, 5
        /// sends nothing and 6 sends a new element. A null or out-of-context cache always leads to
        /// a send.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, int value)
        {
            if (null == LatestTdscdmaServingCellParameterId || 
                !LatestTdscdmaServingCellParameterId.InContext ||
                LatestTdscdmaServingCellParameterId.Value.CompareTo(value) != 0)
            {
                LatestTdscdmaServingCellParameterId = 
                    new TdscdmaServingCellParameterId(utcTime, ProviderInstanceIdentity, value);
                Send(LatestTdscdmaServingCellParameterId);
            }
        }

        #endregion

        #region Properties, protected

        /// <summary>
        /// Readable by derived composers; only this class's methods can replace it.
        /// </summary>
        protected TdscdmaServingCellParameterId LatestTdscdmaServingCellParameterId
        {
            get { return _latestTdscdmaServingCellParameterId; }
            private set { _latestTdscdmaServingCellParameterId = value; }
        }

        #endregion
    }
}
