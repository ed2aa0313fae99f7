/*
 * Builds channelization code elements and sends them only when something has changed. The last
 * element sent is kept in one field. CreateIfChanged compares new codes against it, and
 * CreateOutOfContext sends a replacement without data only when the kept element is still in
 * context. Both update the field before calling Send, so each call compares against the most
 * recent element.
 */
using System.Collections.Generic;
using System.Linq;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.HspaHsScchChannelizationCodes)]
    public abstract class HspaHsScchChannelizationCodesComposer
        : Composer
    {
        /// <summary>
        /// Null until the first element is created; both Create methods read and replace it.
        /// </summary>
        private HspaHsScchChannelizationCodes latestHspaHsScchChannelizationCodes;

        protected HspaHsScchChannelizationCodesComposer()
        {
            // Do nothing.
        }

        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<byte> value)
        {
            // SequenceEqual compares element by element and in order, so the same codes in a new
            // order count as a change. If the latest element is null or out of context, the new
            // codes are always sent.
            if (
                NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaHsScchChannelizationCodes) &&
                this.LatestHspaHsScchChannelizationCodes.Value.SequenceEqual(value))
            {
                return;
            }

            this.LatestHspaHsScchChannelizationCodes = new HspaHsScchChannelizationCodes(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestHspaHsScchChannelizationCodes);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // With no in-context element to end, nothing is sent. Repeated calls therefore send at
            // most one out-of-context element in a row.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaHsScchChannelizationCodes))
            {
                return;
            }

            this.LatestHspaHsScchChannelizationCodes = new HspaHsScchChannelizationCodes(utcTime, this.ProviderInstanceIdentity);
            this.Send(this.LatestHspaHsScchChannelizationCodes);
        }

        protected HspaHsScchChannelizationCodes LatestHspaHsScchChannelizationCodes
        {
            get
            {
                return this.latestHspaHsScchChannelizationCodes;
            }

            private set
            {
                this.latestHspaHsScchChannelizationCodes = value;
            }
        }
    }
}
