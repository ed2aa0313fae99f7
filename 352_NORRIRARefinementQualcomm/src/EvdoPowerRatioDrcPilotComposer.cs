/*
 * Turns each decoded reverse power control message into a DRC-to-pilot gain ratio in dB, building
 * on the shared base class it extends. OnActivate pairs a receiver for that message with the base
 * task. The handler averages the per-record gains and reports the result through the inherited
 * Create or CreateOutOfContext.
 */
using System;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoReversePowerControl)]
    [ComposerProducerIdentity(ProducerIdentity.QualcommModem)]
    public class EvdoPowerRatioDrcPilotComposer : Shared.EvdoPowerRatioDrcPilotComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoReversePowerControl>(
                    msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoReversePowerControl),
                    OnQualcomm1xEvdoReversePowerControlMessage),
                    BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EvdoPowerRatioDrcPilotComposer();
        }

        private void OnQualcomm1xEvdoReversePowerControlMessage(Qualcomm1xEvdoReversePowerControl msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A message with no records yields no ratio, so it is reported through
                // CreateOutOfContext instead.
                if (msg.NumRecords > 0)
                {
                    int pilotChannelAverageSum = 0;
                    int drcChannelAverageSum = 0;
                    for (int i=0; i < msg.NumRecords; i++)
                    {
                        pilotChannelAverageSum += msg.Records[i].PilotChannelGain;
                        drcChannelAverageSum += msg.Records[i].DrcChannelGain;
                    }
                    if (drcChannelAverageSum > 0)
                    {
                        // The difference of the two 20·log10 averages equals 20·log10 of the
                        // DRC-to-pilot average ratio. For example, 4 records with pilot sum 40 and
                        // DRC sum 80 give averages 10 and 20, so 26.02 − 20.00 = 6.02, which
                        // Convert.ToInt16 rounds to 6.
                        double pilotrdBm = 20 * Math.Log10((double)pilotChannelAverageSum / (double)msg.NumRecords);
                        short rdBm = Convert.ToInt16(20 * Math.Log10((double)drcChannelAverageSum / (double)msg.NumRecords) - pilotrdBm);
                        Create(msg.UtcTime, rdBm);
                    }
                    else
                    {
                        // A DRC sum of zero or less has no finite logarithm, so a ratio of 0 is
                        // reported instead.
                        Create(msg.UtcTime, (short)0);
                    }
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
