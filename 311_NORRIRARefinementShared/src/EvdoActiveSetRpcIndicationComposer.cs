/*
 * Builds the EV-DO active set RPC indication element from the latest active set, radio technology
 * and EV-DO revision. BaseComposerTask routes each incoming element to a handler. The handler can
 * emit an out-of-context result before it stores the element. CreateFromDictionary turns per-pilot
 * Int16 values into a list in active-set order. Unlike the RPC index composer, it passes that list
 * to CreateIfChanged rather than Create.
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
    public abstract class EvdoActiveSetRpcIndicationComposer : global::NORRIRA.InformationElement.EvdoActiveSetRpcIndicationComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Each receiver's predicate checks the element identity, so the four handlers
                // match the four declared dependencies.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(delegate(IIdentifiable ie) { return ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnected); }, OnEquipmentDisconnect),

                    ComposerTaskBuilder.Receive<RadioTechnology>(delegate(IIdentifiable ie) { return ie.IsInformationElement(InformationElementIdentity.RadioTechnology); }, OnRadioTechnology),
                    ComposerTaskBuilder.Receive<EvdoRevision>(delegate(IIdentifiable ie) { return ie.IsInformationElement(InformationElementIdentity.EvdoRevision); }, OnEvdoRevision),

                    ComposerTaskBuilder.Receive<InternalCdmaActiveSetChannelPilotPn>(delegate(IIdentifiable ie) { return ie.IsInformationElement(InformationElementIdentity.EvdoActiveSetChannelPilotPn); }, OnInternalCdmaActiveSetChannelPilotPn)
                    );
            }
        }

        protected void CreateFromDictionary(UtcTime utcTime, IDictionary<CdmaChannelPilotPn, Int16> values)
        {
            List<Int16?> windowCenter = new List<Int16?>();

            // Without an in-context stored active set, windowCenter stays empty and the result is
            // out of context.
            if (LatestInternalCdmaActiveSetChannelPilotPn.IsNotNullAndInContext())
            {
                Int16 wc;
                foreach (var seted in LatestInternalCdmaActiveSetChannelPilotPn.Value)
                {
                    // Pilots missing from values add null at their position: set [A,B] with {B:-2}
                    // gives [null,-2].
                    if (values.TryGetValue(seted, out wc))
                        windowCenter.Add(wc);
                    else
                        windowCenter.Add(null);
                }
            }

            // An active set with entries always produces a list here, even one made only of nulls;
            // CreateIfChanged receives it.
            if (windowCenter.Any())
                CreateIfChanged(utcTime, windowCenter);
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
            // A null or invalid technology does not force out of context; only a valid non-EV-DO
            // value does.
            if (ie.IsNotNullAndIsValid() && ie.Value != IdentityRepository.RadioTechnology.Evdo)
                CreateOutOfContext(ie.UtcTime);
            LatestRadioTechnology = ie;
        }

        private void OnEvdoRevision(EvdoRevision ie)
        {
            // The revision is stored even when invalid, after the out-of-context result.
            if (!ie.IsNotNullAndIsValid())
                CreateOutOfContext(ie.UtcTime);
            LatestEvdoRevision = ie;
        }

        private void OnInternalCdmaActiveSetChannelPilotPn(InternalCdmaActiveSetChannelPilotPn ie)
        {
            // Storing an out-of-context active set means later CreateFromDictionary calls also
            // fall back to out of context.
            if (!ie.IsNotNullAndInContext())
                CreateOutOfContext(ie.UtcTime);
            LatestInternalCdmaActiveSetChannelPilotPn = ie;
        }
    }
}
