/*
 * Reports the GPRS multislot class read from Packet Resource Request messages, but only while the
 * cached radio technology is GSM and the cached OTA mode is one of three switched modes. Mode and
 * radio-technology elements are stored in two fields as they arrive, and each request is checked
 * against them. Disconnects, unsupported modes, non-GSM technology, a missing or invalid cached
 * element and a failed decode all mark the value out of context.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerProducerIdentity(ProducerIdentity.Unknown)]
    [ComposerDependency(InformationElementIdentity.OTA_Mode)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(MessageIdentity.PacketResourceRequest)]
    [ComposerDependency(InformationElementIdentity.AnyEquipmentDisconnect)]
    public sealed class GprsMultislotClassComposer : NORRIRA.InformationElement.GprsMultislotClassComposer
    {
        /// <summary>
        /// Null until the first radio-technology element arrives, and stored even when that element
        /// is not GSM or is invalid.
        /// </summary>
        private NORRIRA.InformationElement.RadioTechnology latestRadioTechnology;
        private NORRIRA.InformationElement.Mode latestMode;

        public GprsMultislotClassComposer() { }

        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            // Each predicate checks the identity, so a handler only receives the dependency it was
            // written for.
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<PacketResourceRequest>(msg => msg.IsMessage(MessageIdentity.PacketResourceRequest), OnPacketResourceRequest),
                    ComposerTaskBuilder.Receive<Mode>(ie => ie.IsInformationElement(InformationElementIdentity.OTA_Mode), OnMode),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.AnyEquipmentDisconnect), OnEquipmentDisconnect)
                );
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new GprsMultislotClassComposer();
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Marks out of context without an IsValid check, and leaves both cached fields as they
            // are.
            this.CreateOutOfContext(ie.UtcTime);
        }

        private void OnMode(Mode ie)
        {
            // An out-of-context element or an unsupported mode ends the value, yet the element is
            // still cached, so later requests are refused too.
            if ((!ie.InContext) || (ie.Value != ModeValue.CircuitSwitchedOnly && ie.Value != ModeValue.PacketSwitchedOnly &&
                ie.Value != ModeValue.CircuitSwitchedAndPacketSwitched))
                this.CreateOutOfContext(ie.UtcTime);

            latestMode = ie;
        }

        private void OnPacketResourceRequest(PacketResourceRequest msg)
        {
            // A request that arrives before both a valid mode and a valid radio technology have
            // been cached cannot be judged, so it only marks out of context.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.latestMode) ||
                !NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.latestRadioTechnology))
            {
                this.CreateOutOfContext(msg.UtcTime);
                return;
            }

            if (latestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.Gsm)
            {
                // A request that fails to decode also marks out of context.
                if (msg.TryDecodeMessage())
                {
                    if (latestMode.Value == ModeValue.CircuitSwitchedOnly || latestMode.Value == ModeValue.PacketSwitchedOnly ||
                        latestMode.Value == ModeValue.CircuitSwitchedAndPacketSwitched)
                    {
                        // A null link anywhere in the optional capability chain skips the request
                        // without emitting anything, and only the first element of the list is
                        // read.
                        if ((msg.Optionalrac != null) && (msg.Optionalrac.contents != null) &&
                           (msg.Optionalrac.contents.Element != null) && (msg.Optionalrac.contents.Element[0] != null) &&
                           (msg.Optionalrac.contents.Element[0].OptionalAccessCapabilitiesStruct != null) &&
                           (msg.Optionalrac.contents.Element[0].OptionalAccessCapabilitiesStruct.accessCapabilitiesContent != null) &&
                           (msg.Optionalrac.contents.Element[0].OptionalAccessCapabilitiesStruct.accessCapabilitiesContent.OptionalMultislotCapability != null) &&
                           (msg.Optionalrac.contents.Element[0].OptionalAccessCapabilitiesStruct.accessCapabilitiesContent.OptionalMultislotCapability.OptionalMULTISLOT_CLASS != null))
                        {
                            this.CreateIfChanged(msg.UtcTime, msg.Optionalrac.contents.Element[0].OptionalAccessCapabilitiesStruct.accessCapabilitiesContent.
                                               OptionalMultislotCapability.OptionalMULTISLOT_CLASS.GprsMultislotClass);
                        }
                    }
                    else
                        this.CreateOutOfContext(msg.UtcTime);
                }
                else
                    this.CreateOutOfContext(msg.UtcTime);
            }
            else
                this.CreateOutOfContext(msg.UtcTime);
        }

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // Only a valid non-GSM technology ends the value here, while an invalid element is
            // cached silently and refused later by OnPacketResourceRequest.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && (ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Gsm))
                this.CreateOutOfContext(ie.UtcTime);

            latestRadioTechnology = ie;
        }
    }
}
