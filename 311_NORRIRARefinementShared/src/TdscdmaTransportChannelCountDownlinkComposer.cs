/*
 * Composes a downlink transport channel count from TdscdmaTransportChannelIdentityDownlink
 * elements. OnActivate returns a choice of two receive branches. Identity elements go to
 * OnTdscdmaTransportChannelIdentityDownlink, which passes the list's count to CreateIfChanged.
 * EquipmentDisconnect elements mark the count out of context. OnCreateDefault supplies a new
 * instance of this sealed class.
 */
using System;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerProducerIdentity(ProducerIdentity.SharedUtility)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.TdscdmaTransportChannelIdentityDownlink)]
    public sealed class TdscdmaTransportChannelCountDownlinkComposer : NORRIRA.InformationElement.TdscdmaTransportChannelCountDownlinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<EquipmentDisconnect>
                (
                    ie => { return ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect); },
                    OnEquipmentDisconnect
                ),

                ComposerTaskBuilder.Receive<TdscdmaTransportChannelIdentityDownlink>
                (
                    ie => { return ie.IsInformationElement(InformationElementIdentity.TdscdmaTransportChannelIdentityDownlink); },
                    OnTdscdmaTransportChannelIdentityDownlink
                )
            );
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns a new composer built by the parameterless constructor.
            return new TdscdmaTransportChannelCountDownlinkComposer();
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnTdscdmaTransportChannelIdentityDownlink(NORRIRA.InformationElement.TdscdmaTransportChannelIdentityDownlink ie)
        {
            // Out-of-context identity elements are skipped entirely, so neither a count nor an
            // out-of-context mark is produced for them.
            if (ie.InContext)
            {
                // For example, a list of three identities passes 3 to CreateIfChanged. An empty
                // list marks the count out of context instead of producing 0.
                if (ie.Value.Count > 0)
                {
                    CreateIfChanged(ie.UtcTime, ie.Value.Count);
                }
                else
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }
        }
    }
}
