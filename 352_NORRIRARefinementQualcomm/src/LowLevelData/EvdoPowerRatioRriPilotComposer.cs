/*
 * Derives an EV-DO RRI-to-pilot power ratio in dB from Qualcomm Rev A reverse-link gain packets.
 * Activation offers a choice between the inherited base task and a receiver for those packets. For
 * each decoded packet with records, the first half-slot pilot and RRI gains are averaged over the
 * records. The result is published as a whole number of dB when both sums are positive.
 */
using System;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [ComposerDependency((NORRIRA.IdentityRepository.InformationElementIdentity)((ushort) (27517)))]
    [ComposerProducerIdentity((NORRIRA.IdentityRepository.ProducerIdentity)4082)]
    public class EvdoPowerRatioRriPilotComposer : NORRIRA.Refinement.Shared.EvdoPowerRatioRriPilotComposer
    {
        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            // Fixed two-slot array: the base task first, then the reverse-link gains receiver.
            NORRIRA.Refinement.Composer.IComposerTask[] tasks = new IComposerTask[2];
            tasks[0] = BaseComposerTask;
            tasks[1] = ComposerTaskBuilder.Receive<Qualcomm1xEvdoRevAReverseLinkGains>(delegate(NORRIRA.DataModel.IIdentifiable msg)
                                                                                              {
                                                                                                  return msg.IsMessage<Qualcomm1xEvdoRevAReverseLinkGains>();                                                                                             
                                                                                              },
                                                          new NORRIRA.Refinement.Composer.ComposerHandler<Qualcomm1xEvdoRevAReverseLinkGains>(OnQualcomm1xEvdoRevAReverseLinkGains));
            return ComposerTaskBuilder.Choice(tasks);
        }


        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EvdoPowerRatioRriPilotComposer();
        }
       
        private void OnQualcomm1xEvdoRevAReverseLinkGains(Qualcomm1xEvdoRevAReverseLinkGains msg)
        {
            // Packets that fail to decode or carry no records are dropped, which also keeps the
            // averages below from dividing by zero.
            if (msg.TryDecodeMessage() && (msg.NumRecords > 0))
            {
                int sumpilotGain = 0;
                int sumrriGain = 0;

                // Only the half-slot 1 gains of each record are summed, in int.
                for (int i = 0; i < msg.NumRecords; ++i)
                {
                    sumpilotGain += msg.SubFrameInfo[i].PilotGainHalfSlot1;
                    sumrriGain += msg.SubFrameInfo[i].RRIGainHalfSlot1;
                }

                // Mean pilot gain in dB; it is computed before the zero check, so it can be
                // negative infinity, but then it is not used.
                double average = 20.0 * Math.Log10((double)sumpilotGain / (double)msg.NumRecords);
                // RRI-to-pilot ratio in dB, taken as the difference of the two mean gains in dB.
                // For example, mean RRI 200 over mean pilot 100 gives about 6.02, which rounds to
                // 6. A zero sum would make Log10 infinite, so such packets are skipped.
                if ((sumpilotGain > 0) && (sumrriGain > 0))
                {
                    // Convert.ToInt16 rounds to the nearest value, with ties going to the even
                    // one. For example, a mean RRI of 50 over a mean pilot of 100 gives about
                    // -6.02, which is stored as -6.
                    base.Create(msg.UtcTime, Convert.ToInt16(20.0 * Math.Log10((double)sumrriGain / (double)msg.NumRecords) - average));
                }
            }
        }
    }
}
