/*
 * Reports a changed WCDMA BLER target from Qualcomm BLER target get responses, extending the
 * shared WcdmaBlerTargetControlComposer. The response is identified only by the numeric identity
 * 21813, which appears in both the dependency attribute and the receive filter, so the two must be
 * changed together. The handler compares the current value with the default one and reports its
 * magnitude.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Qualcomm.MsBehavior
{
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.Internal)]
    [ComposerDependency((MessageIdentity)21813)]
    public class WcdmaBlerTargetControlComposer : NORRIRA.Refinement.Shared.WcdmaBlerTargetControlComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommNorriraBlerTargetGetResponse>
                (
                    msg => msg.IsMessage((MessageIdentity)21813), OnQualcommNorriraBlerTargetGetResponse
                )            
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaBlerTargetControlComposer();
        }

        /// <summary>
        /// A failed decode or a non-zero result code reports nothing. A current value equal to the
        /// default, or equal to -127, reports out of context. Any other value is reported as its
        /// absolute value cast to byte: for example, -20 gives 20 and 15 gives 15, so values that
        /// differ only in sign produce the same report.
        /// </summary>
        void OnQualcommNorriraBlerTargetGetResponse(QualcommNorriraBlerTargetGetResponse msg)
        {
            if (msg.TryDecodeMessage() && msg.result.code == 0)
            {
                if (msg.DEFAULT.BlerValue == msg.CURRENT.BlerValue)
                {
                    CreateOutOfContext(msg.UtcTime);
                    return;
                }

                if (msg.CURRENT.BlerValue == -127)
                {
                    CreateOutOfContext(msg.UtcTime);
                    return;
                }

                CreateIfChanged(msg.UtcTime, (byte)((msg.CURRENT.BlerValue >= 0) ? (msg.CURRENT.BlerValue) : (-msg.CURRENT.BlerValue)));
            }
        }
    }
}
