using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// This is the base class for EVDO Sinr Composer classes. The Composer for a cell report that
    /// contains EVDO's Sinr should inherit from this class. See
    /// <see cref="Composer"/>.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EvdoActiveSetPredictedSinr)]
    public abstract class EvdoActiveSetPredictedSinrComposer : Composer
    {
        #region Properties

        /// <summary>
        /// Gets the current EVDO Predicted Sinr in this context.
        /// </summary>
        /// <value>
        /// The current EVDO Predicted Sinr value.
        /// </value>
        protected EvdoActiveSetPredictedSinr LatestEvdoActiveSetPredictedSinr { get; private set; }

        #endregion

        #region Methods

        /// <summary>
        /// Creates a new EVDO Predicted Sinr information element, using the given value.
        /// </summary>
        /// <param name="utcTime">The time to use for the EVDO Predicted Sinr.</param>
        /// <param name="value">The EVDO Sinr sample value from the air interface radio.</param>
        protected void Create(UtcTime utcTime, double value)
        {
            LatestEvdoActiveSetPredictedSinr = new EvdoActiveSetPredictedSinr(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEvdoActiveSetPredictedSinr);
        }

        /// <summary>
        /// Creates and sends a new OUTOFCONTEXT EVDO Predicted Sinr information element when the
        /// latest one is still in context.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestEvdoActiveSetPredictedSinr != null && LatestEvdoActiveSetPredictedSinr.InContext)
            {
                LatestEvdoActiveSetPredictedSinr = new EvdoActiveSetPredictedSinr(utcTime, ProviderInstanceIdentity);
                Send(LatestEvdoActiveSetPredictedSinr);
            }
        }

        #endregion
    }
}
