/*
 * Derives a transmit pilot power value from two kinds of decoded 1xEV-DO messages and publishes it
 * through the inherited Create or CreateOutOfContext. Each handler decodes its message first and
 * produces nothing if decoding fails. Reverse power control records are averaged in the linear
 * power domain before being converted back to dB. Power messages instead report the pilot power of
 * the last entry whose PaState is 1.
 */
namespace NORRIRA.Refinement.Qualcomm
{
    using System;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.InformationElement.RadioMeasurement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoReversePowerControl)]
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoPower)]
    [ComposerProducerIdentity(ProducerIdentity.DecodingNorriraTech)]
    public class EvdoTxPowerPilotComposer : global::NORRIRA.Refinement.Shared.EvdoTxPowerPilotComposer
    {
        /// <summary>
        /// Upper bound on records read per message, applied even when NumRecords is larger.
        /// </summary>
        private const short MaxValueEvdoRpcRecords = 10;
        /// <summary>
        /// Whole-dB value marking a record whose pilot reading is unusable; such records are
        /// skipped.
        /// </summary>
        private const short NotValidTxPowerPilot = -128;

        protected override IComposerTask OnActivate()
        {
            // Runs the base task alongside two receivers, each filtered by its message identity.
            return ComposerTaskBuilder.Choice(this.BaseComposerTask,
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoReversePowerControl>(msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoReversePowerControl),
                                                                               this.OnQualcomm1XEvdoReversePowerControl),
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoPower>(msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoPower),
                                                                 this.OnQualcomm1xEvdoPower));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EvdoTxPowerPilotComposer();
        }

        void OnQualcomm1XEvdoReversePowerControl(Qualcomm1xEvdoReversePowerControl msg)
        {
            if (msg.TryDecodeMessage())
            {
                double sumRecords = 0;
                int size = 0;

                // The loop stops at whichever comes first, NumRecords or the cap of 10.
                for (int i = 0; i < msg.NumRecords && i < MaxValueEvdoRpcRecords; i++)
                {
                    // The cast truncates toward zero, so for example -128.5 dB also matches and is
                    // skipped.
                    if ((short)(msg.Records[i].TxPilot.dB_x256 / 256d) == NotValidTxPowerPilot)
                    {
                        continue;
                    }

                    // dB_x256 is dB scaled by 256, and dividing by 10 prepares 10^(dB/10); for
                    // example 2560 becomes 1, giving a linear value of 10.
                    float pilot = (float)(msg.Records[i].TxPilot.dB_x256 / 256d / 10d);
                    float Value = (float) Math.Pow(10, pilot);

                    sumRecords += Value;
                    size++;
                }

                // If every record was skipped, nothing is emitted for this message, and no
                // out-of-context value either.
                if (size > 0 && sumRecords > 0)
                {
                    // Example: records of 0 dB and 10 dB give linear values 1 and 10, a mean of
                    // 5.5 and 7.4 dB, which Convert.ToInt16 rounds to 7.
                    short avg = Convert.ToInt16(10*Math.Log10(sumRecords/size));
                    this.Create(msg.UtcTime, avg);
                }
            }
        }

        void OnQualcomm1xEvdoPower(Qualcomm1xEvdoPower msg)
        {
            if (msg.TryDecodeMessage())
            {
                int size = 0;
                short txPilotPower= 0;
                foreach (IeQ_1xEvDoPowerContents contents in msg.Contents)
                {
                        if (contents.PaState == 1)
                        {
                            size++;
                            // Each match overwrites the previous one, so only the last entry with
                            // PaState 1 is reported, rounded to whole dBm.
                            txPilotPower = Convert.ToInt16(contents.TxPilotPower.dBm_x256 / 256d);
                        }
                }

                if(size > 0) 
                    this.Create(msg.UtcTime, txPilotPower);
                else
                    this.CreateOutOfContext(msg.UtcTime);
            }
        }    
    }
}
