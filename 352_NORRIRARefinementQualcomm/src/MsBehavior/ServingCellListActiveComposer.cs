/*
 * Reports whether a serving cell list is active, based on Qualcomm GSM cell control get responses,
 * extending the shared ServingCellListActiveComposer. OnActivate lists the receive before
 * BaseComposerTask in the choice, and the handler maps the selection type to either a raw value or
 * out of context.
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
    public class ServingCellListActiveComposer : NORRIRA.Refinement.Shared.ServingCellListActiveComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<QualcommNorriraGsmCellCtrlGetResponse> 
                (
                    msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.NorriraGsmCellCtrlGetResponse), OnQualcommNorriraGsmCellCtrlGetResponse
                ),

                BaseComposerTask
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new ServingCellListActiveComposer();
        }

        /// <summary>
        /// Only decoded responses with result code 0 count. selectionType 1 reports the raw byte 2,
        /// and every other type reports out of context, which mirrors
        /// PreventServingCellListComposer, where only type 2 counts.
        /// </summary>
        void OnQualcommNorriraGsmCellCtrlGetResponse(QualcommNorriraGsmCellCtrlGetResponse msg)
        {
            if (msg.TryDecodeMessage() && msg.result.code == 0)
            {
                if (msg.type.selectionType == 1)
                {
                    CreateIfChanged(msg.UtcTime, (byte)2);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
