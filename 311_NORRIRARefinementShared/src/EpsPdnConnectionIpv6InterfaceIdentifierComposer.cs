/*
 * Tracks, per EPS bearer identity, the IPv6 interface identifier carried in decoded Activate
 * Default EPS Bearer Context Request messages, and publishes it as a list ordered by the latest
 * associated default bearer identity element. An activation is recorded only while the stored
 * radio technology is in context and LTE and the stored RRC state passes IsInService, so those
 * inputs must arrive before the message. A deactivation accept drops its bearer's entry. An
 * equipment disconnect, a non-LTE radio technology, an RRC state that fails IsInService, or an
 * out-of-context associated bearer identity empties the map and publishes out of context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using J = NORRIRA.IdentityRepository.InformationElementIdentity;
using M = NORRIRA.IdentityRepository.MessageIdentity;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;
using RadioTechnologyValue = NORRIRA.IdentityRepository.RadioTechnology;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using L3 = NORRIRA.Decoder.Messages.L3Eps;


namespace NORRIRA.Refinement.Shared
{
    [ComposerProducerIdentity(ProducerIdentity.Shared)]
    [ComposerDependency(J.EquipmentDisconnect)]
    [ComposerDependency(J.EpsRrcState)]
    [ComposerDependency(M.ActivateDefaultEpsBearerContextRequest)]
    [ComposerDependency(M.DeactivateEpsBearerContextAccept)]
    [ComposerDependency(J.EpsPdnConnectionAssociatedDefaultBearerIdentity)]
    [ComposerDependency(J.RadioTechnology)]
    public sealed class EpsPdnConnectionIpv6InterfaceIdentifierComposer : global::NORRIRA.InformationElement.EpsPdnConnectionIpv6InterfaceIdentifierComposer
    {
        /// <summary>
        /// Keyed by EPS bearer identity; a second activation for the same identity overwrites the
        /// earlier identifier rather than adding one.
        /// </summary>
        private readonly Dictionary<Byte, Ipv6InterfaceIdentifier> bearerIdToIdentifier = new Dictionary<byte, Ipv6InterfaceIdentifier>();

        /// <summary>
        /// Supplies the order and membership of the published list; until one arrives,
        /// CreateFromDictionary publishes out of context.
        /// </summary>
        private EpsPdnConnectionAssociatedDefaultBearerIdentity LatestEpsPdnConnectionAssociatedDefaultBearerIdentity { get; set; }

        private RadioTechnology LatestRadioTechnology { get; set; }

        private EpsRrcState LatestEpsRrcState { get; set; }

        protected override IComposerTask OnActivate()
        {
            // Each receiver runs its handler only for inputs whose identity matches, so the
            // handlers share state only through the fields above.
            return ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<L3.ActivateDefaultEpsBearerContextRequest>(msg => msg.IsMessage(M.ActivateDefaultEpsBearerContextRequest), OnActivateDefaultEpsBearerContextRequestMessage),
                        ComposerTaskBuilder.Receive<L3.DeactivateEpsBearerContextAccept>(msg => msg.IsMessage(M.DeactivateEpsBearerContextAccept), OnDeactivateEpsBearerContextAcceptMessage),
                        ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(J.EquipmentDisconnect), OnEquipmentDisconnect),
                        ComposerTaskBuilder.Receive<EpsPdnConnectionAssociatedDefaultBearerIdentity>(ie => ie.IsInformationElement(J.EpsPdnConnectionAssociatedDefaultBearerIdentity), OnEpsPdnConnectionAssociatedDefaultBearerIdentity),
                        ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(J.RadioTechnology), OnRadioTechnology),
                        ComposerTaskBuilder.Receive<EpsRrcState>(ie => ie.IsInformationElement(J.EpsRrcState), OnEpsRrcState));
        }

        private void OnEpsPdnConnectionAssociatedDefaultBearerIdentity(EpsPdnConnectionAssociatedDefaultBearerIdentity ie)
        {
            LatestEpsPdnConnectionAssociatedDefaultBearerIdentity = ie;
            // An in-context value is only stored and publishes nothing; the list reflects it at
            // the next activation or deactivation.
            if ((null != ie) && !ie.InContext)
            {
                ClearAndCreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnActivateDefaultEpsBearerContextRequestMessage(L3.ActivateDefaultEpsBearerContextRequest msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // A null or out-of-context radio technology, for example one not yet received, makes
            // the activation be ignored.
            if (IsNotNullAndInContext(LatestRadioTechnology) && (LatestRadioTechnology.Value == RadioTechnologyValue.Lte) && EpsRrcState.IsInService(LatestEpsRrcState))
            {
                Byte id = msg.EpsBearerIdentity;
                // The optional address fields are walked level by level; the IPV6 form is taken
                // before IPV6_V4, and when neither is present nothing is recorded.
                if (null != msg.adr.OptionalTYPE)
                {
                    L3.IeIPV6adr adr = null;
                    if (null != msg.adr.OptionalTYPE.OptionalVALUE)
                    {
                        if (null != msg.adr.OptionalTYPE.OptionalVALUE.OptionalIPV6)
                        {
                            adr = msg.adr.OptionalTYPE.OptionalVALUE.OptionalIPV6.ipv6Address;
                        }
                        else if (null != msg.adr.OptionalTYPE.OptionalVALUE.OptionalIPV6_V4)
                        {
                            adr = msg.adr.OptionalTYPE.OptionalVALUE.OptionalIPV6_V4.ipv6Address;
                        }
                        if (null != adr)
                        {
                            Ipv6InterfaceIdentifier ii = GetIpv6Address(adr);
                            bearerIdToIdentifier[id] = new Ipv6InterfaceIdentifier(ii);
                            CreateFromDictionary(msg.UtcTime);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The four 16-bit parts are passed in order part1 to part4, giving the 64-bit interface
        /// identifier.
        /// </summary>
        private static Ipv6InterfaceIdentifier GetIpv6Address(Decoder.Messages.L3Eps.IeIPV6adr identifier)
        {
            UInt16[] parts = new UInt16[]
            {
                identifier.part1,
                identifier.part2,
                identifier.part3,
                identifier.part4
            };
            return new Ipv6InterfaceIdentifier(parts);
        }

        private void OnDeactivateEpsBearerContextAcceptMessage(L3.DeactivateEpsBearerContextAccept msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // Remove returns false for a bearer that was never recorded, so no output is produced
            // in that case.
            if (bearerIdToIdentifier.Remove(msg.EpsBearerIdentity))
            {
                CreateFromDictionary(msg.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            ClearAndCreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // A null or out-of-context value does not clear the map, but once stored it still
            // blocks later activations.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) && (ie.Value != RadioTechnologyValue.Lte))
            {
                ClearAndCreateOutOfContext(ie.UtcTime);
            }
            // Stored after any clearing, so the check in the activation handler always sees the
            // newest value.
            LatestRadioTechnology = ie;
        }

        private void OnEpsRrcState(EpsRrcState ie)
        {
            if (!EpsRrcState.IsInService(ie))
            {
                ClearAndCreateOutOfContext(ie.UtcTime);
            }
            LatestEpsRrcState = ie;
        }

        /// <summary>
        /// Shared by every reset path, so the map never keeps identifiers after an out-of-context
        /// output.
        /// </summary>
        private void ClearAndCreateOutOfContext(UtcTime utcTime)
        {
            bearerIdToIdentifier.Clear();
            CreateOutOfContext(utcTime);
        }

        private void CreateFromDictionary(UtcTime utcTime)
        {
            if (!IsNotNullAndInContext(LatestEpsPdnConnectionAssociatedDefaultBearerIdentity))
            {
                CreateOutOfContext(utcTime);
                return;
            }

            // Example: associated identities [5, 6] with the map holding only 5 → A give [A,
            // InvalidValue], keeping each position aligned with the bearer list.
            List<Ipv6InterfaceIdentifier> connection = new List<Ipv6InterfaceIdentifier>();
            foreach (Byte id in LatestEpsPdnConnectionAssociatedDefaultBearerIdentity.Value)
            {
                Ipv6InterfaceIdentifier option;
                if (bearerIdToIdentifier.TryGetValue(id, out option))
                {
                    connection.Add(option);
                }
                else
                {
                    connection.Add(Ipv6InterfaceIdentifier.InvalidValue);
                }
            }

            // The list is empty only when the associated identity element holds no identities.
            if (connection.Any())
            {
                CreateIfChanged(utcTime, connection);
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsPdnConnectionIpv6InterfaceIdentifierComposer();
        }
    }
}
