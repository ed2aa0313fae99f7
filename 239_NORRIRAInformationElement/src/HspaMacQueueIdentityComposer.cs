/*
 * Base for composers that emit uplink and downlink MAC queue identity elements only when the
 * reported byte list changes. Each direction keeps the last element it sent. The IfChanged methods
 * compare the new bytes with that element by SequenceEqual and send a fresh one when no in-context
 * predecessor exists or the bytes differ. The OutOfContext methods send an element built without a
 * value, and only while the stored one is in context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.HspaMacQueueIdentityUplink)]
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.HspaMacQueueIdentityDownlink)]
    public abstract class HspaMacQueueIdentityComposer : Composer
    {
        /// <summary>
        /// The last downlink element given to Send, kept so that repeated identical values are not
        /// sent again.
        /// </summary>
        protected HspaMacQueueIdentityDownlink LatestHspaMacQueueIdentityDownlink { get; private set; }

        protected HspaMacQueueIdentityUplink LatestHspaMacQueueIdentityUplink { get; private set; }

        protected void CreateDownlinkIfChanged(UtcTime utcTime, IEnumerable<byte> value)
        {
            // SequenceEqual runs only when the stored element is in context. For example, stored
            // [3, 5] with value [3, 5] returns without sending, while value [3, 6] sends a new
            // element.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaMacQueueIdentityDownlink) && LatestHspaMacQueueIdentityDownlink.Value.SequenceEqual(value))
                return;

            LatestHspaMacQueueIdentityDownlink = new HspaMacQueueIdentityDownlink(utcTime, ProviderInstanceIdentity, value);
            Send(LatestHspaMacQueueIdentityDownlink);
        }

        protected void CreateUplinkIfChanged(UtcTime utcTime, IEnumerable<byte> value)
        {
            // The same test as the downlink path, written as its negation: send when nothing in
            // context is stored or when the bytes differ.
            if (false == Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaMacQueueIdentityUplink) || false == LatestHspaMacQueueIdentityUplink.Value.SequenceEqual(value))
            {
                LatestHspaMacQueueIdentityUplink = new HspaMacQueueIdentityUplink(utcTime, ProviderInstanceIdentity, value);
                Send(LatestHspaMacQueueIdentityUplink);
            }
        }

        protected void CreateDownlinkOutOfContext(UtcTime utcTime)
        {
            // With no stored element, or one that is not in context, nothing is sent and the
            // stored element stays as it is.
            if(Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaMacQueueIdentityDownlink))
            {
                LatestHspaMacQueueIdentityDownlink = new HspaMacQueueIdentityDownlink(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaMacQueueIdentityDownlink);
            }
        }

        protected void CreateUplinkOutOfContext(UtcTime utcTime)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaMacQueueIdentityUplink))
            {
                LatestHspaMacQueueIdentityUplink = new HspaMacQueueIdentityUplink(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaMacQueueIdentityUplink);
            }
        }
    }
}
