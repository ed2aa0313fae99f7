/*
 * Adds Qualcomm GSM cell barred get responses to the shared IgnoreCellBarredComposer. OnActivate
 * puts the base task and a receive for that response together in one choice. The handler turns the
 * response's current cell barred mode into either a change report or an out of context report.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm.MsBehavior
{
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.Internal)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.QualcommNorriraGsmCellBarredGetResponse)]
    public class IgnoreCellBarredComposer : NORRIRA.Refinement.Shared.IgnoreCellBarredComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                BaseComposerTask,

                ComposerTaskBuilder.Receive<QualcommNorriraGsmCellBarredGetResponse>
                (
                    msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.QualcommNorriraGsmCellBarredGetResponse), OnQualcommNorriraGsmCellBarredGetResponse
                )
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new IgnoreCellBarredComposer();
        }

        /// <summary>
        /// A response that fails to decode or has a non-zero result code is ignored, which leaves
        /// the last reported state in place.
        /// </summary>
        void OnQualcommNorriraGsmCellBarredGetResponse(QualcommNorriraGsmCellBarredGetResponse msg)
        {
            if (msg.TryDecodeMessage() && msg.result.code == 0)
            {
                UpdateCellBarred(msg.UtcTime, msg.CURRENT);
            }
        }

        /// <summary>
        /// Mode 0 reports out of context. Every non-zero mode reports the same raw byte 2, so
        /// different non-zero modes cannot be told apart downstream.
        /// </summary>
        void UpdateCellBarred(UtcTime time, IeNORRIRA_CELL_BARRED_MODE cellBar)
        { 
            if (cellBar.mode == 0)
            {
                CreateOutOfContext(time);
                return;
            }

            CreateIfChanged(time, (byte)2);
        }
    }
}
