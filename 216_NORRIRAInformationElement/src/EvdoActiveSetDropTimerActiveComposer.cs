using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EvdoActiveSetDropTimerActive)]
    // <summary>
    /// This is the base class for EVDO drop timer active Composer classes. The Composer for a cell report that 
    /// contains EVDO's drop timer active state should inherit from this class. See
    /// <see cref="Composer"/>.
    /// </summary>
    public abstract class EvdoActiveSetDropTimerActiveComposer : Composer
    {
        #region Properties

        /// <summary>
        /// Gets the current drop timer active element in this context.
        /// </summary>
        /// <value>
        /// The current drop timer active value.
        /// </value>
        protected EvdoActiveSetDropTimerActive LatestEvdoActiveSetDropTimerActive { get; private set; }

        #endregion

        #region Methods

        /// <summary>
        /// Creates and sends a new OUTOFCONTEXT drop timer active information element when the
        /// latest one is still in context.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestEvdoActiveSetDropTimerActive != null && LatestEvdoActiveSetDropTimerActive.InContext)
            {
                LatestEvdoActiveSetDropTimerActive = new EvdoActiveSetDropTimerActive(utcTime, ProviderInstanceIdentity);
                Send(LatestEvdoActiveSetDropTimerActive);
            }
        }

        /// <summary>
        /// Creates a new drop timer active information element, using the given value.
        /// </summary>
        /// <param name="utcTime">The time to use for the drop timer active element.</param>
        /// <param name="value">The drop timer active values.</param>
        /// <remarks>
        /// This function will not create a new drop timer active element if the value will not change.
        /// </remarks>
        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<byte> value)
        {
            if (LatestEvdoActiveSetDropTimerActive == null || !LatestEvdoActiveSetDropTimerActive.InContext || !LatestEvdoActiveSetDropTimerActive.Value.SequenceEqual(value))
            {
                Create(utcTime, value);
            }
        }

        #endregion

        #region Private

        /// <summary>
        /// Creates a new drop timer active information element.
        /// </summary>
        private void Create(UtcTime utcTime, IEnumerable<byte> value)
        {
            LatestEvdoActiveSetDropTimerActive = new EvdoActiveSetDropTimerActive(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEvdoActiveSetDropTimerActive);
        }

        #endregion
    }
}
