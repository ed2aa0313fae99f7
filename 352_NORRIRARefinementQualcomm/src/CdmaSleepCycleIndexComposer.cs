/*
 * Converts the EV-DO sleep cycle index (SCI) from Qualcomm sleep information messages into a
 * duration, using two formulas split at SCI 7. Indexes above 28 mark the value out of context. The
 * choice built in OnActivate offers only the sleep-information receive.
 */
using System;

using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoSleepInformation)]
	public class CdmaSleepCycleIndexComposer : Shared.CdmaSleepCycleIndexComposer
	{
        public CdmaSleepCycleIndexComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            var tasklist = new[]
            {
                (ComposerTaskBuilder.Receive<Qualcomm1xEvdoSleepInformation>(
                    delegate(DataModel.IIdentifiable msg)
                    {
                        return msg.IsMessage(MessageIdentity.Qualcomm1xEvdoSleepInformation);
                    },
                    OnQualcomm1XEvdoSleepInformation
                ))
            };
            return ComposerTaskBuilder.Choice(tasklist);
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return (new CdmaSleepCycleIndexComposer());
        }

        /// <summary>
        /// SCI 0 to 6 gives 2^SCI × 4 × 1.667, so SCI 0 gives 6.668 and SCI 6 gives 426.752. SCI 7
        /// to 28 gives 2^(SCI−7) × 768 × 1.667, so SCI 7 gives 1280.256 and SCI 8 gives 2560.512.
        /// Undecodable messages are ignored.
        /// </summary>
        private void OnQualcomm1XEvdoSleepInformation(Qualcomm1xEvdoSleepInformation msg)
        {
            double candidateDouble;
           
            if (msg.TryDecodeMessage())
            {
                if (msg.SCI <= 6)
                {
                    candidateDouble = Math.Pow(2, msg.SCI) * 4 * 1.667;
                    CreateIfChanged(msg.UtcTime, candidateDouble);
                }
                else if (msg.SCI >= 7 && msg.SCI <= 28)
                {
                    candidateDouble = Math.Pow(2, (msg.SCI - 7)) * 768 * 1.667;
                    CreateIfChanged(msg.UtcTime, candidateDouble);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
