/*
 * Reduces each candidate-set channel/pilot-PN input to the number of entries it holds and passes
 * that count, as a byte, to CreateIfChanged. Input failing the context check creates an
 * out-of-context value instead, and so does an equipment disconnect. OnActivate puts both receive
 * tasks in one Choice, so the order of the two tasks does not change which handler gets an
 * element. OnCreateDefault returns a new instance of this class.
 */
using System;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using IdentityLibrary=NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;
using IComposer = NORRIRA.Domain.Refinement.IComposer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerProducerIdentity(IdentityLibrary.ProducerIdentity.Derived)]
    [ComposerDependency(IdentityLibrary.InformationElementIdentity.InternalCdmaCandidateSetChannelPilotPn)]
    [ComposerDependency(IdentityLibrary.InformationElementIdentity.EquipmentDisconnect)]
    public sealed class CdmaCandidateSetCountComposer : NORRIRA.InformationElement.CdmaCandidateSetCountComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[]{
                ComposerTaskBuilder.Receive(
                    (IIdentifiable ie) => ie.IsInformationElement(IdentityLibrary.InformationElementIdentity.EquipmentDisconnect),
                    new ComposerHandler<EquipmentDisconnect>(OnEquipmentDisconnect)),
                ComposerTaskBuilder.Receive(
                    (IIdentifiable ie) => ie.IsInformationElement(IdentityLibrary.InformationElementIdentity.InternalCdmaCandidateSetChannelPilotPn),
                    new ComposerHandler<InternalCdmaCandidateSetChannelPilotPn>(OnInternalCdmaCandidateSetChannelPilotPn))}
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaCandidateSetCountComposer();
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnInternalCdmaCandidateSetChannelPilotPn(InternalCdmaCandidateSetChannelPilotPn ie)
        {
            if (ie.IsNotNullAndInContext())
            {
                // In C#'s default unchecked context the cast to byte wraps counts above 255: a
                // count of 256 becomes 0 and 300 becomes 44. An empty set yields 0, not an
                // out-of-context value.
                CreateIfChanged(ie.UtcTime, (byte)ie.Value.Count);
            }
            else
            {
                // Null or out-of-context input produces an out-of-context count at the input's
                // time.
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
