/*
 * Turns each candidate-set channel/pilot-PN input into the list of its channel numbers. That list
 * is passed to CreateIfChanged. When the input fails the context check, or the equipment
 * disconnects, an out-of-context value is created instead. OnActivate wraps one receive task per
 * input identity in a Choice, so each arriving element goes to the handler whose identity it
 * matches. OnCreateDefault supplies a fresh instance of this class.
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
    /// <summary>
    /// The dependency attributes name the same two identities that OnActivate routes, so a handler
    /// added there should be declared here as well.
    /// </summary>
    [ComposerProducerIdentity(IdentityLibrary.ProducerIdentity.Derived)]
    [ComposerDependency(IdentityLibrary.InformationElementIdentity.InternalCdmaCandidateSetChannelPilotPn)]
    [ComposerDependency(IdentityLibrary.InformationElementIdentity.EquipmentDisconnect)]
    public sealed class CdmaCandidateSetChannelNumberComposer : NORRIRA.InformationElement.CdmaCandidateSetChannelNumberComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[]{
                ComposerTaskBuilder.Receive(
                    (IIdentifiable ie) => 
                        ie.IsInformationElement(IdentityLibrary.InformationElementIdentity.InternalCdmaCandidateSetChannelPilotPn),
                    new ComposerHandler<InternalCdmaCandidateSetChannelPilotPn>(OnInternalCdmaCandidateSetChannelPilotPn)),
                ComposerTaskBuilder.Receive(
                    (IIdentifiable ie) => 
                        ie.IsInformationElement(IdentityLibrary.InformationElementIdentity.EquipmentDisconnect),
                    new ComposerHandler<EquipmentDisconnect>(OnEquipmentDisconnect))}
            );
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect leaves no current candidate set, so the value is marked out of context
            // at the disconnect time.
            CreateOutOfContext(ie.UtcTime);
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaCandidateSetChannelNumberComposer();
        }

        private void OnInternalCdmaCandidateSetChannelPilotPn(InternalCdmaCandidateSetChannelPilotPn ie)
        {
            if (ie.IsNotNullAndInContext())
            {
                // Each entry is projected to its ChannelNumber, keeping the entry order. ToList
                // makes the value a list instead of a lazy query over ie.Value. An empty Value
                // gives an empty list, not an out-of-context value.
                CreateIfChanged(ie.UtcTime, ie.Value.Select((channelPn) => channelPn.ChannelNumber).ToList());
            }
            else
            {
                // Null or out-of-context input marks the output out of context at the input's own
                // time.
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
