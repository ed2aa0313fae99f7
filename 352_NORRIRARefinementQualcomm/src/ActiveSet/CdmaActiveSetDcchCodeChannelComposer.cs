/*
 * Turns each decoded Qualcomm CDMA active-set info message into a list of DCCH code channels, one
 * entry per kept active-set member, and passes it to the inherited CreateIfChanged next to the
 * base composer's own task. Members whose DCCH is not enabled contribute 255, and enabled members
 * with a code channel above 128 are dropped.
 */
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Qualcomm.ActiveSet
{
    [ComposerDependency(MessageIdentity.QualcommCdmaActiveSetInfo)]
    [ComposerProducerIdentity(ProducerIdentity.QualcommDiagDevice)]
    public class CdmaActiveSetDcchCodeChannelComposer : Shared.CdmaActiveSetDcchCodeChannelComposer
    {
        protected override IComposerTask OnActivate()
        {
            IComposerTask singleTask = ComposerTaskBuilder.Receive(
                       msg => msg.IsMessage(MessageIdentity.QualcommCdmaActiveSetInfo),
                       new ComposerHandler<QualcommActiveSetInfo>(OnQualcommActiveSetInfo));

            // The base task is kept in the choice so the shared composer's handling runs alongside
            // this message handler.
            IComposerTask[] tasks = { base.BaseComposerTask, singleTask };
           
			IComposerTask all = ComposerTaskBuilder.Choice(tasks);
            
			return all;
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaActiveSetDcchCodeChannelComposer();
        }

        private void OnQualcommActiveSetInfo(QualcommActiveSetInfo msg)
        {
			// Messages that fail to decode produce no output at all.
			if (!msg.TryDecodeMessage())
            {
                return;
            }

            Collection<short> creates = new Collection<short>();
            
            foreach (QualcommActiveSetInfo.ActiveSetElement activeSetElement in msg.ActiveSet)
            {
                if (activeSetElement.DCCH.OptionalENABLED != null)
                {
                    // Example: CODE_CHAN 130 is skipped, so a three-member set with one such
                    // member yields only two entries.
                    if (activeSetElement.DCCH.OptionalENABLED.CODE_CHAN <= 128)
                    {
                        creates.Add((short)activeSetElement.DCCH.OptionalENABLED.CODE_CHAN);
                    }
                    else
                    {
                        continue;
                    }
                }
                else
                {
                    // 255 marks a member whose DCCH is not enabled, so that member still takes a
                    // place in the list.
                    creates.Add(255);
                }
            }

            // Called even when the list is empty, for example when every member had a channel
            // above 128.
            CreateIfChanged(msg.UtcTime, creates);
        }
    }
}
