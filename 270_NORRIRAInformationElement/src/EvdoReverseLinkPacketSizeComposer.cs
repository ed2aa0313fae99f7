/*
 * Builds packet size elements from a collection of strings and sends them only when something has
 * changed, keeping the last one sent for comparison. CreateIfChanged sends when there is no
 * earlier element, when the earlier one is out of context, or when its strings differ.
 * CreateOutOfContext sends an element without a value only while the last one is in context.
 * Calling CreateOutOfContext between two equal value calls therefore makes the second one send
 * again.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using System.Linq;

    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
    [ComposesInformationElement(InformationElementIdentity.EvdoReverseLinkPacketSizeId)]
    public abstract class EvdoReverseLinkPacketSizeComposer : Composer
    {
        /// <summary>
        /// Null until the first send; both methods read it to decide whether to send and replace it
        /// when they do.
        /// </summary>
        private EvdoReverseLinkPacketSize latestEvdoReverseLinkPacketSize;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Without this check an out-of-context element would be sent again on every call.
            if ((null != this.LatestEvdoReverseLinkPacketSize) && this.LatestEvdoReverseLinkPacketSize.InContext)
            {
                this.LatestEvdoReverseLinkPacketSize = new EvdoReverseLinkPacketSize(utcTime, ProviderInstanceIdentity);
                this.Send(this.LatestEvdoReverseLinkPacketSize);
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Generated code.")]
        protected void CreateIfChanged(UtcTime utcTime, ICollection<string> value)
        {
            // The tests run in order and stop at the first true one, so Value is compared only for
            // an in-context element. SequenceEqual checks count and order: a last value of
            // {"a","b"} against {"b","a"} sends, while an equal sequence sends nothing.
            if ((null == this.LatestEvdoReverseLinkPacketSize) || (false == this.LatestEvdoReverseLinkPacketSize.InContext) || (false == this.LatestEvdoReverseLinkPacketSize.Value.SequenceEqual(value)))
            {
                this.LatestEvdoReverseLinkPacketSize = new EvdoReverseLinkPacketSize(utcTime, ProviderInstanceIdentity, value);
                this.Send(this.LatestEvdoReverseLinkPacketSize);
            }
        }

        protected EvdoReverseLinkPacketSize LatestEvdoReverseLinkPacketSize
        {
            get
            {
                return this.latestEvdoReverseLinkPacketSize;
            }

            private set
            {
                this.latestEvdoReverseLinkPacketSize = value;
            }
        }
    }
}
