/*
 * Keeps the list of active EPS bearer identities for a device and emits a composed value built
 * from decoded NAS messages and radio and RRC information elements. BaseComposerTask routes each
 * incoming message or element to one private handler. Activation requests add an identity only
 * while the latest radio technology is a valid LTE value and the RRC state is in service. A
 * deactivation accept removes one identity. Detach, disconnect, a valid non-LTE technology or an
 * out-of-service state clears the list and creates an out-of-context value. All handlers share
 * epsBearerIds and the last stored technology and RRC state, so activation results depend on which
 * elements arrived earlier.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3Eps;
using EpsRrcState = NORRIRA.InformationElement.EpsRrcState;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EpsRrcState)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(MessageIdentity.ActivateDedicatedEpsBearerContextRequest)]
    [ComposerDependency(MessageIdentity.ActivateDefaultEpsBearerContextRequest)]
    [ComposerDependency(MessageIdentity.DeactivateEpsBearerContextAccept)]
    [ComposerDependency(MessageIdentity.DetachAccept)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EpsBearerIdentityComposer : NORRIRA.InformationElement.EpsBearerIdentityComposer
    {
        /// <summary>
        /// Each branch of the choice matches its input by message or element identity and hands it
        /// to the handler of the same kind, so derived composers get all seven inputs from this one
        /// task.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<ActivateDefaultEpsBearerContextRequest>(
                        msg => msg.IsMessage(MessageIdentity.ActivateDefaultEpsBearerContextRequest),
                        OnActivateDefaultEpsBearerContextRequestMessage),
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
                    ComposerTaskBuilder.Receive<RadioTechnology>(
                        ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                        OnRadioTechnology),
                    ComposerTaskBuilder.Receive<EpsRrcState>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EpsRrcState),
                        OnEpsRrcState));
            }
        }

        protected void AddEpsBearerIdentity(byte epsBearerIdentity)
        {
            // Ignores the identity when 11 (MaxCount) are already held or it is already present;
            // for example, adding 5 twice keeps a single entry. Nothing is emitted here, so
            // callers must call CreateIfChanged themselves.
            if (MaxCount <= epsBearerIds.Count || epsBearerIds.Contains(epsBearerIdentity))
            {
                return;
            }

            epsBearerIds.Add(epsBearerIdentity);
        }

        protected void RemoveEpsBearerIdentityAndCreateIfChanged(byte epsBearerIdentity, UtcTime utcTime)
        {
            // Remove returns true only when the identity was present, so an unknown identity
            // creates nothing.
            if (epsBearerIds.Remove(epsBearerIdentity))
            {
                CreateIfChanged(utcTime);
            }
        }

        protected void ClearEpsBearerIdentities()
        {
            epsBearerIds.Clear();
        }

        protected RadioTechnology LatestRadioTechnology { get; private set; }

        protected EpsRrcState LatestEpsRrcState { get; private set; }

        /// <summary>
        /// Lets derived classes emit the current live list through the base overload.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime)
        {
            CreateIfChanged(utcTime, epsBearerIds);
        }

        private void OnActivateDefaultEpsBearerContextRequestMessage(ActivateDefaultEpsBearerContextRequest msg)
        {
            // An activation is only counted after the message decodes and a valid LTE technology
            // and an in-service RRC state have already been stored.
            if (msg.TryDecodeMessage() &&
                LatestRadioTechnology.IsNotNullAndIsValid() &&
                LatestRadioTechnology.Value == IdentityRepository.RadioTechnology.LTE &&
                EpsRrcState.IsInService(LatestEpsRrcState))
            {
                AddEpsBearerIdentity(msg.EpsBearerIdentity);
                // Runs even when AddEpsBearerIdentity skipped a duplicate or full-list identity;
                // the base overload receives the unchanged list.
                CreateIfChanged(msg.UtcTime, epsBearerIds);
            }
        }

        private void OnActivateDedicatedEpsBearerContextRequestMessage(ActivateDedicatedEpsBearerContextRequest msg)
        {
            // Same gate as the default bearer request, so both bearer kinds share one list and one
            // cap.
            if (msg.TryDecodeMessage() &&
                LatestRadioTechnology.IsNotNullAndIsValid() &&
                LatestRadioTechnology.Value == IdentityRepository.RadioTechnology.LTE &&
                EpsRrcState.IsInService(LatestEpsRrcState))
            {
                AddEpsBearerIdentity(msg.EpsBearerIdentity);
                CreateIfChanged(msg.UtcTime, epsBearerIds);
            }
        }

        private void OnDeactivateEpsBearerContextAcceptMessage(DeactivateEpsBearerContextAccept msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (epsBearerIds.Contains(msg.EpsBearerIdentity))
                {
                    epsBearerIds.Remove(msg.EpsBearerIdentity);
                }

                // Removing the last identity gives an out-of-context value rather than an empty
                // list.
                if (0 < epsBearerIds.Count)
                {
                    CreateIfChanged(msg.UtcTime, epsBearerIds);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnDetachAcceptMessage(DetachAccept msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The list is cleared first so that later activations start again from an empty
                // set.
                ClearEpsBearerIdentities();
                CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            ClearEpsBearerIdentities();
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // A null or invalid element clears nothing, but it is still stored below, so
            // activations stay blocked until a valid LTE value arrives.
            if (ie.IsNotNullAndIsValid())
            {
                if (ie.Value != IdentityRepository.RadioTechnology.LTE)
                {
                    ClearEpsBearerIdentities();
                    CreateOutOfContext(ie.UtcTime);
                }
            }

            // Stored after the check so that the next activation request is gated on this newest
            // value.
            LatestRadioTechnology = ie;
        }

        private void OnEpsRrcState(EpsRrcState ie)
        {
            // Any state that IsInService rejects drops all bearers, matching the in-service gate
            // on activation.
            if (!EpsRrcState.IsInService(ie))
            {
                ClearEpsBearerIdentities();
                CreateOutOfContext(ie.UtcTime);
            }
        
            LatestEpsRrcState = ie;
        }

        protected EpsBearerIdentityComposer()
        {
            epsBearerIds = new List<byte>();
        }
        
        /// <summary>
        /// Upper bound on the number of identities AddEpsBearerIdentity will keep.
        /// </summary>
        private const int MaxCount = 11;
        /// <summary>
        /// Holds identities in insertion order; it is changed only by this class's handlers and
        /// protected helpers.
        /// </summary>
        private readonly List<byte> epsBearerIds;
    }
}
