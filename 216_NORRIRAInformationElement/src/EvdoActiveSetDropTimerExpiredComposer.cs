using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EvdoActiveSetDropTimerExpired)]
    /// <summary>
    /// This is the base class for EVDO drop timer expired Composer classes. The Composer for a cell report that 
    /// contains EVDO's drop timer expired state should inherit from this class. See
    /// <see cref="Composer"/>.
    /// </summary>
    public abstract class EvdoActiveSetDropTimerExpiredComposer : Composer
    {
        #region Properties

        /// <summary>
        /// Gets the current drop timer expired element in this context.
        /// </summary>
        /// <value>
        /// The current drop timer expired value.
        /// </value>
        protected EvdoActiveSetDropTimerExpired LatestEvdoActiveSetDropTimerExpired { get; private set; }

        #endregion

        #region Methods

        /// <summary>
        /// Creates and sends a new OUTOFCONTEXT drop timer expired information element when the
        /// latest one is still in context.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestEvdoActiveSetDropTimerExpired != null && LatestEvdoActiveSetDropTimerExpired.InContext)
            {
                LatestEvdoActiveSetDropTimerExpired = new EvdoActiveSetDropTimerExpired(utcTime, ProviderInstanceIdentity);
                Send(LatestEvdoActiveSetDropTimerExpired);
            }
        }

        /// <summary>
        /// Creates a new drop timer expired information element, using the given value.
        /// </summary>
        /// <param name="utcTime">The time to use for the drop timer expired element.</param>
        /// <param name="value">The drop timer expired values.</param>
        /// <remarks>
        /// This function will not create a new drop timer expired element if the value will not change.
        /// </remarks>
        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<byte> value)
        {
            if (LatestEvdoActiveSetDropTimerExpired == null || !LatestEvdoActiveSetDropTimerExpired.InContext || !LatestEvdoActiveSetDropTimerExpired.Value.SequenceEqual(value))
            {
                LatestEvdoActiveSetDropTimerExpired = new EvdoActiveSetDropTimerExpired(utcTime, ProviderInstanceIdentity, value);
                Send(LatestEvdoActiveSetDropTimerExpired);
            }
        }

        #endregion
    }
}
