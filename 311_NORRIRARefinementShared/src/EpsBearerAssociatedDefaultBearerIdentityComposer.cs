/*
 * Keeps a map from each EPS bearer identity to its linked default bearer identity, learned from
 * activate dedicated bearer requests, and emits a list that follows the most recently seen bearer
 * identity list. SharedComposerTask routes each incoming message or information element to a
 * handler. Some handlers only cache the latest bearer identity, radio technology or RRC state. The
 * others change the shared map and then emit. A mapping is recorded only while the cached bearer
 * identity is in context, the radio technology is E-UTRA and the RRC state is in service; detach,
 * equipment disconnect, a non-E-UTRA technology or an out-of-service state empties the map and
 * emits out of context.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(MessageIdentity.ActivateDedicatedEpsBearerContextRequest)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(MessageIdentity.DeactivateEpsBearerContextAccept)]
    [ComposerDependency(MessageIdentity.DetachAccept)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EpsRrcState)]
    [ComposerDependency(InformationElementIdentity.EpsBearerIdentity)]
    public abstract class EpsBearerAssociatedDefaultBearerIdentityComposer : global::NORRIRA.InformationElement.EpsBearerAssociatedDefaultBearerIdentityComposer
    {
        /// <summary>
        /// Holds one linked default bearer per bearer identity. An entry leaves only on a matching
        /// deactivate accept or when the whole map is cleared.
        /// </summary>
        private readonly Dictionary<byte, byte> bearerIdToAssociated = new Dictionary<byte, byte>();
        private EpsBearerIdentity latestEpsBearerIdentity;

        private RadioTechnology latestRadioTechnology;

        private EpsRrcState latestEpsRrcState;


        protected IComposerTask SharedComposerTask
        {
            get
            {
                // Each Receive pairs an identity check with the handler for that message or
                // element; all handlers share the map and the cached fields below.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<ActivateDedicatedEpsBearerContextRequest>(
                        msg => msg.IsMessage(MessageIdentity.ActivateDedicatedEpsBearerContextRequest),
                        OnActivateDedicatedEpsBearerContextRequestMessage),

                    ComposerTaskBuilder.Receive<DeactivateEpsBearerContextAccept>(
                        msg => msg.IsMessage(MessageIdentity.DeactivateEpsBearerContextAccept),
                        OnDeactivateEpsBearerContextAcceptMessage),

                    ComposerTaskBuilder.Receive<DetachAccept>(
                        msg => msg.IsMessage(MessageIdentity.DetachAccept),
                        OnDetachAcceptMessage),

                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect),

                    ComposerTaskBuilder.Receive<EpsBearerIdentity>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EpsBearerIdentity),
                        OnEpsBearerIdentity),

                    ComposerTaskBuilder.Receive<RadioTechnology>(
                        ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                        OnRadioTechnology),

                    ComposerTaskBuilder.Receive<EpsRrcState>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EpsRrcState),
                        OnEpsRrcState)
                );
            }
        }

        protected EpsBearerIdentity LatestEpsBearerIdentity
        {
            get { return latestEpsBearerIdentity; }

            private set { latestEpsBearerIdentity = value; }
        }


        protected RadioTechnology LatestRadioTechnology
        {
            get { return latestRadioTechnology; }

            private set { latestRadioTechnology = value; }
        }


        protected EpsRrcState LatestEpsRrcState
        {
            get { return latestEpsRrcState; }

            private set { latestEpsRrcState = value; }
        }


        /// <summary>
        /// Called wherever the bearer context is lost, so that old mappings cannot show up again in
        /// later output.
        /// </summary>
        protected void ClearAndCreateOutOfContext(UtcTime time)
        {
            bearerIdToAssociated.Clear();

            CreateOutOfContext(time);
        }


        /// <summary>
        /// Builds one entry per identity in the cached bearer identity list, in that list's order,
        /// with null where no mapping is known. For example, a list {5, 6} with the map {6→5} gives
        /// [null, 5]. A null, out-of-context or empty list leaves the result empty, so the output
        /// is out of context instead.
        /// </summary>
        protected void CreateFromDictionary(UtcTime utcTime)
        {
            List<byte?> indexToAssociated = new List<byte?>();

            if (EpsBearerIdentity.IsNotNullAndInContext(LatestEpsBearerIdentity))
            {
                foreach (byte bearerId in LatestEpsBearerIdentity.Value)
                {
                    byte associated;

                    if (bearerIdToAssociated.TryGetValue(bearerId, out associated))
                    {
                        indexToAssociated.Add(associated);
                    }
                    else
                    {
                        indexToAssociated.Add(null);
                    }
                }
            }

            if (indexToAssociated.Any())
            {
                CreateIfChanged(utcTime, indexToAssociated);
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }


        private void OnActivateDedicatedEpsBearerContextRequestMessage(ActivateDedicatedEpsBearerContextRequest msg)
        {
            // All five conditions must hold. Otherwise the message is ignored, nothing is recorded
            // and nothing is emitted.
            if (msg.TryDecodeMessage() && EpsBearerIdentity.IsNotNullAndInContext(LatestEpsBearerIdentity) && RadioTechnology.IsNotNullAndIsValid(LatestRadioTechnology) && LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.Eutra && EpsRrcState.IsInService(LatestEpsRrcState))
            {
                // An existing mapping for this bearer identity is kept; a repeated activation does
                // not replace its linked bearer.
                if (!bearerIdToAssociated.ContainsKey(msg.EpsBearerIdentity))
                {
                    bearerIdToAssociated[msg.EpsBearerIdentity] = msg.LinkedEPSBearer.value;
                }

                CreateFromDictionary(msg.UtcTime);
            }
        }


        private void OnDeactivateEpsBearerContextAcceptMessage(DeactivateEpsBearerContextAccept msg)
        {
            // Remove returns false for an identity that was never mapped, so such a deactivate
            // emits nothing.
            if (msg.TryDecodeMessage() && bearerIdToAssociated.Remove(msg.EpsBearerIdentity))
            {
                CreateFromDictionary(msg.UtcTime);
            }
        }


        private void OnDetachAcceptMessage(DetachAccept msg)
        {
            if (msg.TryDecodeMessage())
            {
                ClearAndCreateOutOfContext(msg.UtcTime);
            }
        }


        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            ClearAndCreateOutOfContext(ie.UtcTime);
        }


        /// <summary>
        /// The list is only cached here, so a new list alone triggers no output until the map next
        /// changes.
        /// </summary>
        private void OnEpsBearerIdentity(EpsBearerIdentity ie)
        {
            LatestEpsBearerIdentity = ie;
        }


        private void OnRadioTechnology(RadioTechnology ie)
        {
            // A null or invalid value does not clear the map. Once cached, though, it still blocks
            // new mappings, because the activate handler requires a valid E-UTRA value.
            if (RadioTechnology.IsNotNullAndIsValid(ie) && ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Eutra)
            {
                ClearAndCreateOutOfContext(ie.UtcTime);
            }

            LatestRadioTechnology = ie;
        }


        private void OnEpsRrcState(EpsRrcState ie)
        {
            // Leaving service drops all mappings. The new state is cached in either case and
            // decides whether later activations are recorded.
            if (!EpsRrcState.IsInService(ie))
            {
                ClearAndCreateOutOfContext(ie.UtcTime);
            }

            LatestEpsRrcState = ie;
        }
    }
}
