/*
 * Reports whether WCDMA cell barred handling differs from its default, using Qualcomm WCDMA cell
 * barred get responses, on top of the shared WcdmaCellBarredControlComposer. OnActivate puts the
 * base task and one identity-filtered receive together in a choice, and the handler compares the
 * response's default and current modes.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm.MsBehavior
{
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.Internal)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.Qualcomm_DIAG_NORRIRA_WCDMA_CELL_BARRED_GET_RSP_F)]
    public class WcdmaCellBarredControlComposer : NORRIRA.Refinement.Shared.WcdmaCellBarredControlComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (    
                BaseComposerTask,
                
                ComposerTaskBuilder.Receive<QualcommNorriraWcdmaCellBarredGetResponse> 
                (
                    msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.Qualcomm_DIAG_NORRIRA_WCDMA_CELL_BARRED_GET_RSP_F), OnQualcommNorriraWcdmaCellBarredGetResponse
                )
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaCellBarredControlComposer();
        }

        /// <summary>
        /// Only decoded responses with result code 0 are used. A current mode equal to the default
        /// mode reports out of context, and any other mode reports Set, whatever its value.
        /// </summary>
        void OnQualcommNorriraWcdmaCellBarredGetResponse(QualcommNorriraWcdmaCellBarredGetResponse msg)
        {
            if (msg.TryDecodeMessage() && msg.result.code == 0)
            {
                if (msg.DEFAULT.mode == msg.CURRENT.mode)
                {
                    CreateOutOfContext(msg.UtcTime);
                }
                else
                {
                    CreateIfChanged(msg.UtcTime, MobileBehaviorModified.Set);
                }
            }
        }
    }
}
