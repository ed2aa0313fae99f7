/*
 * Derives the serving cell's eMBMS area type from SIB13. A serving cell identity element calls
 * CreateOutOfContext. Each SIB13 that decodes sets the type from the size of its MBSFN area info
 * list: more than one entry maps to Local and exactly one to CellReserved.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    using Decoder.Messages.L3Eps;
    using NORRIRA.InformationElement;

    /// <summary>
    /// An <see cref="IComposer"/> that gives us the current Embms Area Type of our serving cell.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Refinement)]
    [ComposerDependency(InformationElementIdentity.EpsServingCellIdentity)]
    [ComposerDependency(MessageIdentity.EpsSystemInformationBlock13)]
    public sealed class EpsEmbmsAreaTypeComposer :
        NORRIRA.InformationElement.EpsEmbmsAreaTypeComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EpsServingCellIdentity>(ie => ie.IsInformationElement(InformationElementIdentity.EpsServingCellIdentity), OnEpsServingCellIdentity),
                ComposerTaskBuilder.Receive<EpsSystemInformationBlock13>(msg => msg.IsMessage(MessageIdentity.EpsSystemInformationBlock13), OnEpsSystemInformationBlock13));
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns a fresh instance; the class has no fields, so no state is carried over.
            return new EpsEmbmsAreaTypeComposer();
        }

        private void OnEpsServingCellIdentity(EpsServingCellIdentity ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnEpsSystemInformationBlock13(EpsSystemInformationBlock13 msg)
        {
            if (msg.TryDecodeMessage())
            {
                // For example, size 3 gives Local and size 1 gives CellReserved. A size of zero,
                // or a message that fails TryDecodeMessage, calls no create method at all.
                if (msg.Sib13.mbsfn_AreaInfoList_r9._sequence_1_size > 1)
                {
                    CreateIfChanged(msg.UtcTime, EpsEmbmsAreaTypeValue.Local);
                }
                else if (msg.Sib13.mbsfn_AreaInfoList_r9._sequence_1_size == 1)
                {
                    CreateIfChanged(msg.UtcTime, EpsEmbmsAreaTypeValue.CellReserved);
                }
            }
        }
    }
}
