/*
 * Reports the prevent-serving-cell-list behaviour from Qualcomm GSM cell control get responses, on
 * top of the shared PreventServingCellListComposer. OnActivate combines the base task with one
 * receive filtered by the response's identity, and the handler then turns the selection type into
 * a report.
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
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.NorriraGsmCellCtrlGetResponse)]
    public class PreventServingCellListComposer : NORRIRA.Refinement.Shared.PreventServingCellListComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                BaseComposerTask,
                
                ComposerTaskBuilder.Receive<QualcommNorriraGsmCellCtrlGetResponse> 
                (
                    msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.NorriraGsmCellCtrlGetResponse), OnQualcommNorriraGsmCellCtrlGetResponse
                )
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new PreventServingCellListComposer();
        }

        /// <summary>
        /// ServingCellListActiveComposer also reads this response but reacts to selectionType 1. A
        /// response with selectionType 2 therefore reports Set here, and any other type reports out
        /// of context. A failed decode or a non-zero result code reports nothing.
        /// </summary>
        void OnQualcommNorriraGsmCellCtrlGetResponse(QualcommNorriraGsmCellCtrlGetResponse msg)
        {
            if (msg.TryDecodeMessage() && msg.result.code == 0)
            {
                if (msg.type.selectionType == 2)
                {
                    CreateIfChanged(msg.UtcTime, MobileBehaviorModified.Set);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
