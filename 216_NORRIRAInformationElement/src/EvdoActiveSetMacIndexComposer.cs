using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// This is the base class for EVDO MAC INDEX Composer classes. The Composer for a cell report that 
    /// contains EVDO's MAC INDEX should inherit from this class. See
    /// <see cref="Composer"/>.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EvdoActiveSetMacIndex)]
    public abstract class EvdoActiveSetMacIndexComposer : Composer
    {
        #region Properties

        /// <summary>
        /// Gets the current MAC Index in this context.
        /// </summary>
        /// <value>
        /// The current MAC Index value.
        /// </value>
        protected EvdoActiveSetMacIndex LatestEvdoActiveSetMacIndex { get; private set; }

        #endregion

        #region Methods

        /// <summary>
        /// Creates and sends a new OUTOFCONTEXT MAC Index information element when the
        /// latest one is still in context.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestEvdoActiveSetMacIndex != null && LatestEvdoActiveSetMacIndex.InContext)
            {
                LatestEvdoActiveSetMacIndex = new EvdoActiveSetMacIndex(utcTime,ProviderInstanceIdentity);
                Send(LatestEvdoActiveSetMacIndex);
            }
        }

        /// <summary>
        /// Creates a new MAC_INDEX information element, using the given value.
        /// </summary>
        /// <param name="utcTime">The time to use for the MAC INDEX.</param>
        /// <param name="value">The MAC Index values.</param>
        protected void Create(UtcTime utcTime, IEnumerable<byte> value)
        {
            LatestEvdoActiveSetMacIndex = new EvdoActiveSetMacIndex(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEvdoActiveSetMacIndex);
        }

        #endregion
    }
}
