using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EvdoDRCIndex)]
    public abstract class EvdoDRCIndexComposer : Composer
    {
        #region Protected Methods

        /// <summary>
        /// Marks the information element as not in context. Only sends it if it was previously known as in context.
        /// </summary>
        /// <param name="utcTime">The time stamp to create it with.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Only send it if its not already out of context
            if (LatestEvdoDRCIndex != null && LatestEvdoDRCIndex.InContext)
            {
                // The constructor without a value makes the out-of-context element.
                LatestEvdoDRCIndex = new global::NORRIRA.InformationElement.EvdoDRCIndex(utcTime, ProviderInstanceIdentity);
                Send(LatestEvdoDRCIndex);
            }
        }

        /// <summary>
        /// Inspects the given value and determines whether or not to send out a new one
        /// </summary>
        /// <param name="utcTime"></param>
        /// <param name="value">The new value for this event</param>
        protected void CreateIfChanged(UtcTime utcTime, IReadOnlyCollection<Byte> value)
        {
            // SequenceEqual compares the bytes in order, so a different order or a different count
            // is a change and is sent.
            if (LatestEvdoDRCIndex == null
                || !LatestEvdoDRCIndex.InContext
                || !LatestEvdoDRCIndex.Value.SequenceEqual(value))
            {
                Create(utcTime, value);
            }
        }

        #endregion

        #region Protected Properties

        /// <summary>
        /// Gets the last information element that was composed and sent.
        /// </summary>
        protected EvdoDRCIndex LatestEvdoDRCIndex { get; private set; }

        #endregion

        #region Private Methods

        /// <summary>
        /// The sent element is kept as LatestEvdoDRCIndex, so later CreateIfChanged and
        /// CreateOutOfContext calls compare against it.
        /// </summary>
        private void Create(UtcTime utcTime, IEnumerable<Byte> value)
        {
            LatestEvdoDRCIndex = new global::NORRIRA.InformationElement.EvdoDRCIndex(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEvdoDRCIndex);
        }

        #endregion
    }
}
