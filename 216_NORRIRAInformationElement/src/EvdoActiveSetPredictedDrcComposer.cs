using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// This is the base class for EVDO DRC Composer classes. The Composer for a cell report that
    /// contains EVDO's DRC should inherit from this class. See
    /// <see cref="Composer"/>.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EvdoActiveSetPredictedDrc)]
    public abstract class EvdoActiveSetPredictedDrcComposer : Composer
    {
        #region Properties

        /// <summary>
        /// Gets the current EVDO Predicted DRC in this context.
        /// </summary>
        /// <value>
        /// The current EVDO Predicted DRC value.
        /// </value>
        protected EvdoActiveSetPredictedDrc LatestEvdoActiveSetPredictedDrc { get; private set; }

        #endregion

        #region Methods
        /// <summary>
        /// Creates a new EVDO Predicted DRC information element, using the given value.
        /// </summary>
        /// <param name="utcTime">The time to use for the EVDO Predicted DRC.</param>
        /// <param name="value">The EVDO DRC sample value from the air interface radio.</param>
        private void Create(UtcTime utcTime, byte value)
        {
            LatestEvdoActiveSetPredictedDrc = new EvdoActiveSetPredictedDrc(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEvdoActiveSetPredictedDrc);
        }

        /// <summary>
        /// Creates and sends a new OUTOFCONTEXT EVDO Predicted DRC information element when the
        /// latest one is still in context.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestEvdoActiveSetPredictedDrc != null && LatestEvdoActiveSetPredictedDrc.InContext)
            {
                LatestEvdoActiveSetPredictedDrc = new EvdoActiveSetPredictedDrc(utcTime, ProviderInstanceIdentity);
                Send(LatestEvdoActiveSetPredictedDrc);
            }
        }

        /// <summary>
        /// Creates a new EVDO Predicted DRC information element, using the given value.
        /// </summary>
        /// <param name="utcTime">The time to use for the EVDO DRC.</param>
        /// <param name="value">The EVDO Predicted DRC sample value.</param>
        /// <remarks>
        /// This function will not create a new EVDO Predicted DRC if the value will not change.
        /// </remarks>
        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            if (LatestEvdoActiveSetPredictedDrc == null || !LatestEvdoActiveSetPredictedDrc.InContext || LatestEvdoActiveSetPredictedDrc.Value.CompareTo(value) != 0)
            {
                Create(utcTime, value);
            }
        }
        #endregion
    }
}
