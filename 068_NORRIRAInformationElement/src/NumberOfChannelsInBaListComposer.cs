using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Concrete subclasses decode the source data and call these helpers. The latest item drives
    /// the change detection.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.NumberOfChannelsInBaList)]
    public abstract class NumberOfChannelsInBaListComposer : Composer
    {
        /// <summary>
        /// Construct a new instance.
        /// </summary>
        protected NumberOfChannelsInBaListComposer()
        { }

        #region Helpers

        /// <summary>
        /// Create new information element and send to ConsumerComposers.
        /// </summary>
        protected void Create(UtcTime utcTime, Byte value)
        {
            // The latest item is stored before sending, so the next CreateIfChanged compares
            // against the value consumers last got.
            LatestNumberOfChannelsInBaList = new NumberOfChannelsInBaList(utcTime, ProviderInstanceIdentity, value);
            Send(LatestNumberOfChannelsInBaList);
        }

        /// <summary>
        /// Create an outdated other information element.
        /// </summary>
        /// <param name="utcTime">The context time stamp.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent when no item exists yet or the latest one is already out of context.
            if (LatestNumberOfChannelsInBaList != null && LatestNumberOfChannelsInBaList.InContext)
            {
                // Create a dummy object.
                LatestNumberOfChannelsInBaList = new NumberOfChannelsInBaList(utcTime, ProviderInstanceIdentity);
                Send(LatestNumberOfChannelsInBaList);
            }
        }

        /// <summary>
        /// Create an object with the given value,
        /// if the value has been changed, or if no information element is in context.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, Byte value)
        {
            // The null check must come first, since the other tests read the latest item. A
            // nonzero CompareTo result means the byte changed.
            if (LatestNumberOfChannelsInBaList == null || !LatestNumberOfChannelsInBaList.InContext || LatestNumberOfChannelsInBaList.Value.CompareTo(value) != 0)
                Create(utcTime, value);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns the last created number of channels in BA list information element.
        /// </summary>
        protected NumberOfChannelsInBaList LatestNumberOfChannelsInBaList { get; private set; }
        #endregion
    }
}
