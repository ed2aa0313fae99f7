/*
 * Collects the QOF mask identity of each active-set member's DCCH from decoded Qualcomm CDMA
 * active-set info messages and publishes the list through the inherited CreateIfChanged, next to
 * the base composer's task. Members without an enabled DCCH contribute null, and members whose
 * identity exceeds 128 are dropped. An empty result is reported as out of context instead.
 */
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Qualcomm.ActiveSet
{
    [ComposerProducerIdentity(ProducerIdentity.QualcommDiagDevice)]
    [ComposerDependency(MessageIdentity.QualcommCdmaActiveSetInfo)]
    public class CdmaActiveSetDcchQofMaskIdentityComposer : Shared.CdmaActiveSetDcchQofMaskIdentityComposer
    {
        protected override IComposerTask OnActivate()
        {
            IComposerTask[] tasks = new[]
            {
                base.BaseComposerTask,
                ComposerTaskBuilder.Receive(
                    msg => msg.IsMessage(MessageIdentity.QualcommCdmaActiveSetInfo), 
                    new ComposerHandler<QualcommActiveSetInfo>(OnQualcommActiveSetInfo))
            };
			
			IComposerTask all = ComposerTaskBuilder.Choice(tasks);
           
			return all;
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaActiveSetDcchQofMaskIdentityComposer();
        }

        private void OnQualcommActiveSetInfo(QualcommActiveSetInfo msg)
        {
            // Undecodable messages produce no output at all.
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            Collection<byte?> creates = new Collection<byte?>();

            foreach (QualcommActiveSetInfo.ActiveSetElement activeSetElement in msg.ActiveSet)
            {
                if (activeSetElement.DCCH.OptionalENABLED != null)
                {
                    if (activeSetElement.DCCH.OptionalENABLED.QOF_MASK_ID <= 128)
                    {
                        creates.Add(activeSetElement.DCCH.OptionalENABLED.QOF_MASK_ID);
                    }
                    else
                    {
                        continue;
                    }
                }
                else
                {
                    // Null rather than a sentinel number marks a member with no enabled DCCH,
                    // which is why the collection holds nullable bytes.
                    creates.Add(null);
                }
            }

            // Example: an empty active set, or one whose every member has an identity above 128,
            // leaves the list empty and takes the out-of-context branch.
            if (creates.Count > 0)
            {
                CreateIfChanged(msg.UtcTime, creates);
            }
            else
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
