/*
 * Extracts the pilot PN of every entry in the candidate-set channel/pilot-PN input and passes the
 * resulting list to CreateIfChanged. An equipment disconnect creates an out-of-context value
 * instead, as does input that fails the context check. OnActivate routes the two identities
 * through one Choice of receive tasks, and OnCreateDefault supplies a fresh instance. The handling
 * matches the channel-number and count composers that read the same input.
 */
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using IdentityLibrary=NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;
using IComposer = NORRIRA.Domain.Refinement.IComposer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(IdentityLibrary.InformationElementIdentity.InternalCdmaCandidateSetChannelPilotPn)]
    [ComposerDependency(IdentityLibrary.InformationElementIdentity.EquipmentDisconnect)]
    [ComposerProducerIdentity(IdentityLibrary.ProducerIdentity.Derived)]
    public sealed class CdmaCandidateSetPilotPnComposer : NORRIRA.InformationElement.CdmaCandidateSetPilotPnComposer
    {

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[]{
                ComposerTaskBuilder.Receive((IIdentifiable ie) => ie.IsInformationElement(IdentityLibrary.InformationElementIdentity.InternalCdmaCandidateSetChannelPilotPn),
                    new ComposerHandler<InternalCdmaCandidateSetChannelPilotPn>(OnInternalCdmaCandidateSetChannelPilotPn)),
                ComposerTaskBuilder.Receive((IIdentifiable ie) => ie.IsInformationElement(IdentityLibrary.InformationElementIdentity.EquipmentDisconnect),
                    new ComposerHandler<EquipmentDisconnect>(OnEquipmentDisconnect))}
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaCandidateSetPilotPnComposer();
        }

        private void OnInternalCdmaCandidateSetChannelPilotPn(InternalCdmaCandidateSetChannelPilotPn ie)
        {
            // Every case outside this check produces an out-of-context value, never an empty list.
            if (ie.IsNotNullAndInContext())
            {
                // The lambda parameter is one channel/PN entry, and its PilotPn field is taken.
                // Order follows ie.Value, and an empty Value gives an empty list.
                CreateIfChanged(ie.UtcTime, ie.Value.Select(PilotPn => PilotPn.PilotPn).ToList());
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // On disconnect the pilot PN list goes out of context at the disconnect time.
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
