using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Concrete subclasses decode the source data and then call CreateIfChanged or
    /// CreateOutOfContext. Only this class writes the latest item.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.NeighborLocationAreaCode)]
    public abstract class NeighborLocationAreaCodeComposer : Composer
    {
        /// <summary>
        /// Construct a new instance.
        /// </summary>
        protected NeighborLocationAreaCodeComposer()
        { }

        #region Helpers

        /// <summary>
        /// Create new information element and send to ConsumerComposers.
        /// </summary>
        protected void Create(UtcTime utcTime, IEnumerable<LocationAreaCode> value)
        {
            // The latest item is stored before sending, so the next CreateIfChanged compares
            // against what consumers actually received.
            LatestNeighborLocationAreaCode = new NeighborLocationAreaCode(utcTime, ProviderInstanceIdentity, value);
            Send(LatestNeighborLocationAreaCode);
        }

        /// <summary>
        /// Create an outdated other information element.
        /// </summary>
        /// <param name="utcTime">The context time stamp.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent if no item exists yet or the latest one is already out of context.
            if (LatestNeighborLocationAreaCode != null && LatestNeighborLocationAreaCode.InContext)
            {
                // Create a dummy object.
                LatestNeighborLocationAreaCode = new NeighborLocationAreaCode(utcTime, ProviderInstanceIdentity);
                Send(LatestNeighborLocationAreaCode);
            }
        }

        /// <summary>
        /// Create an object with the given value, if
        /// the value has been changed, or there is no information element in context.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<LocationAreaCode> value)
        {
            // The null check must come first, because the other two tests read the latest item. A
            // nonzero comparison result means the lists differ.
            if (LatestNeighborLocationAreaCode == null || !LatestNeighborLocationAreaCode.InContext || ListComparer.CompareEnumerables(LatestNeighborLocationAreaCode.Value, value) != 0)
                Create(utcTime, value);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns the last created neighbor location area code information element.
        /// </summary>
        protected NeighborLocationAreaCode LatestNeighborLocationAreaCode { get; private set; }
        #endregion
    }
}
