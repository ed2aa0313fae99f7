/*
 * Builds the EV-DO active set RPC index element from the latest active set, radio technology and
 * EV-DO revision. SharedComposerTask sends each incoming element to a private handler. Each
 * handler may emit an out-of-context result and then stores the element in a Latest property.
 * CreateFromDictionary reads the stored active set to line up per-pilot values, so its result
 * depends on which active set the handlers last received.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

using NORRIRA.Domain.Refinement;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EvdoActiveSetChannelPilotPn)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EvdoRevision)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnected)]
    public abstract class EvdoActiveSetRpcIndexComposer : global::NORRIRA.InformationElement.EvdoActiveSetRpcIndexComposer
    {
        protected IComposerTask SharedComposerTask
        {
            get
            {
                // Choice offers four receivers, and each one accepts only the element whose
                // identity its predicate checks.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(delegate(IIdentifiable ie) { return ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnected); }, OnEquipmentDisconnect),

                    ComposerTaskBuilder.Receive<RadioTechnology>(delegate(IIdentifiable ie) { return ie.IsInformationElement(InformationElementIdentity.RadioTechnology); }, OnRadioTechnology),
                    ComposerTaskBuilder.Receive<EvdoRevision>(delegate(IIdentifiable ie) { return ie.IsInformationElement(InformationElementIdentity.EvdoRevision); }, OnEvdoRevision),
                    ComposerTaskBuilder.Receive<InternalCdmaActiveSetChannelPilotPn>(delegate(IIdentifiable ie) { return ie.IsInformationElement(InformationElementIdentity.EvdoActiveSetChannelPilotPn); }, OnEvdoActiveSetChannelPilotPn)
                    );
            }
        }

        protected void CreateFromDictionary(UtcTime utcTime, IDictionary<CdmaChannelPilotPn, Byte> values)
        {
            List<Byte?> rpcIndex = new List<Byte?>();
            // If the stored active set is null or out of context, rpcIndex stays empty and the
            // method falls through to CreateOutOfContext.
            if (LatestInternalCdmaActiveSetChannelPilotPn.IsNotNullAndInContext())
            {
                Byte rpc;
                foreach (CdmaChannelPilotPn channelPilotPn in LatestInternalCdmaActiveSetChannelPilotPn.Value)
                {
                    // Pilots that are absent from values add null, so each position still matches
                    // the active set: set [A,B,C] with {A:3,C:5} gives [3,null,5].
                    if (values.TryGetValue(channelPilotPn, out rpc))
                        rpcIndex.Add(rpc);
                    else
                        rpcIndex.Add(null);
                }
            }

            // Any() is true for every non-empty active set, even if all entries are null, so only
            // an empty or unusable active set yields out of context.
            if (rpcIndex.Any())
                Create(utcTime, rpcIndex);
            else
                CreateOutOfContext(utcTime);
        }

        protected InternalCdmaActiveSetChannelPilotPn LatestInternalCdmaActiveSetChannelPilotPn { get; private set; }
        protected RadioTechnology LatestRadioTechnology { get; private set; }
        protected EvdoRevision LatestEvdoRevision { get; private set; }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // Only a valid technology other than EV-DO forces out of context; an invalid one does
            // not. The element is stored in either case.
            if (ie.IsNotNullAndIsValid() && ie.Value != IdentityRepository.RadioTechnology.Evdo)
                CreateOutOfContext(ie.UtcTime);
            LatestRadioTechnology = ie;
        }

        private void OnEvdoRevision(EvdoRevision ie)
        {
            // An invalid revision is still stored after the out-of-context result, so derived code
            // must check its validity itself.
            if (!ie.IsNotNullAndIsValid())
                CreateOutOfContext(ie.UtcTime);
            LatestEvdoRevision = ie;
        }

        private void OnEvdoActiveSetChannelPilotPn(InternalCdmaActiveSetChannelPilotPn ie)
        {
            // An out-of-context active set is still stored, which makes a later
            // CreateFromDictionary emit out of context too.
            if (!ie.IsNotNullAndInContext())
                CreateOutOfContext(ie.UtcTime);
            LatestInternalCdmaActiveSetChannelPilotPn = ie;
        }
    }
}
