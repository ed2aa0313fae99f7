/*
 * Pairs MMS send and retrieval elements by their MmsIdentity. From each pair it reports a
 * notification time and an end-to-end delivery time. Valid send elements are stored first. When a
 * valid retrieval arrives for a known identity, both values are produced at the retrieval's time.
 * A retrieval with no stored send is kept but reports nothing.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.MmsSendTime), ComposerDependency(InformationElementIdentity.MmsRetrievalTime), ComposerProducerIdentity(ProducerIdentity.EventPS), ComposerProducerIdentity(ProducerIdentity.EventPS2)]
    public sealed class MmsEndToEndComposer : NORRIRA.InformationElement.MmsEndToEndComposer
    {
        /// <summary>
        /// Valid send elements keyed by MmsIdentity. Entries are never removed, so the map grows
        /// with each distinct message.
        /// </summary>
        private readonly Dictionary<String, MmsSendTime> sendTimes = new Dictionary<String, MmsSendTime>();

        /// <summary>
        /// Latest valid retrieval per MmsIdentity. A later retrieval for the same identity
        /// overwrites the earlier one.
        /// </summary>
        private readonly Dictionary<String, MmsRetrievalTime> notificationTimes = new Dictionary<String, MmsRetrievalTime>();

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<MmsSendTime>(
            (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.MmsSendTime), new ComposerHandler<MmsSendTime>(OnMmsSendTime)), ComposerTaskBuilder.Receive<MmsRetrievalTime>(
            (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.MmsRetrievalTime), new ComposerHandler<MmsRetrievalTime>(OnMmsRetrievalTime)));
        }

        protected override IComposer OnCreateDefault()
        {
            return new MmsEndToEndComposer();
        }

        private void OnMmsSendTime(MmsSendTime ie)
        {
            if (!ie.IsValid())
                return;
            // Dictionary.Add throws if this identity is already stored, so each identity may be
            // sent only once per instance.
            sendTimes.Add(ie.MmsIdentity, ie);
            return;
        }

        private void OnMmsRetrievalTime(MmsRetrievalTime ie)
        {
            if (ie.IsValid())
            {
                notificationTimes[ie.MmsIdentity] = ie;

                if (sendTimes.ContainsKey(ie.MmsIdentity))
                {
                    Duration sendTime = sendTimes[ie.MmsIdentity].Value;
                    // The notification time is the retrieval's NotificationTime minus the send
                    // element's UtcTime, not minus its Value.
                    Duration notificationTime = new Duration(notificationTimes[ie.MmsIdentity].NotificationTime - sendTimes[ie.MmsIdentity].UtcTime);
                    base.CreateMmsNotificationTime(ie.UtcTime, notificationTime);
                    Duration retrievalTime = ie.Value;
                    // Example: a send Value of 2 s, NotificationTime 5 s after the send's UtcTime,
                    // and a retrieval Value of 3 s give a notification time of 5 s and an
                    // end-to-end time of 2 + 5 + 3 = 10 s.
                    base.CreateMmsEndToEndDeliveryTime(ie.UtcTime, sendTime + notificationTime + retrievalTime);
                }
            }
        }
    }
}
