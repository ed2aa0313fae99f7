/*
 * Derives a limited total transmit power from 1xEV-DO reverse power control and power messages and
 * publishes it through the inherited Create or CreateOutOfContext. Both handlers act only when the
 * message decodes. Control records are averaged as linear power and converted back to dB. Power
 * messages report total power from their last entry with PaState 1, or emit an out-of-context
 * value when no such entry exists.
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

    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoPower)]
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoReversePowerControl)]
    [ComposerProducerIdentity(ProducerIdentity.DecodingNorriraTech)]
    public class EvdoTxTotalLimitedComposer : global::NORRIRA.Refinement.Shared.EvdoTxTotalLimitedComposer
    {
        /// <summary>
        /// Only the first 10 records of a message are considered.
        /// </summary>
        private const short MaxValueEvdoRpcRecords = 10;
        /// <summary>
        /// Sentinel, in whole dB after truncation, for an unusable receive AGC reading.
        /// </summary>
        private const short NotValidRxAgcPower = -128;
        /// <summary>
        /// Sentinel, in whole dB after truncation, for an unusable limited total power reading.
        /// </summary>
        private const short NotValidTxTotalLimited = -128;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                    ComposerTaskBuilder.Receive<Qualcomm1xEvdoReversePowerControl>(msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoReversePowerControl),
                        this.OnQualcomm1XEvdoReversePowerControl),
                    ComposerTaskBuilder.Receive<Qualcomm1xEvdoPower>(msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoPower),
                        this.OnQualcomm1xEvdoPower));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EvdoTxTotalLimitedComposer();
        }

        void OnQualcomm1XEvdoReversePowerControl(Qualcomm1xEvdoReversePowerControl msg)
        {
            if (msg.TryDecodeMessage())
            {
                double sumRecords = 0;
                int size = 0;

                for (int i = 0; i < msg.NumRecords && i < MaxValueEvdoRpcRecords; i++)
                {
                    // A record is dropped if either field carries the sentinel, even though only
                    // TxTotalLimited feeds the average.
                    if ((short)(msg.Records[i].RxAGC.dB_x256 / 256d) == NotValidRxAgcPower 
                        || (short)(msg.Records[i].TxTotalLimited.dB_x256 / 256d) == NotValidTxTotalLimited)
                    {
                        continue;
                    }

                    // Converts the x256 dB value into an exponent, so that 10^(dB/10) yields
                    // linear power.
                    float totalLimited = (float)(msg.Records[i].TxTotalLimited.dB_x256 / 256d / 10d);
                    float Value = (float) Math.Pow(10, totalLimited);

                    sumRecords += Value;
                    size++;
                }

                // When all records are dropped, this message produces no output at all.
                if (size > 0 && sumRecords > 0)
                {
                    // Averaging 10 dB and 20 dB gives linear values 10 and 100, a mean of 55 and
                    // 17.4 dB, which rounds to 17.
                    short avg = Convert.ToInt16(10 * Math.Log10(sumRecords / size));
                    this.Create(msg.UtcTime, avg);
                }
            }
        }

        void OnQualcomm1xEvdoPower(Qualcomm1xEvdoPower msg)
        {
            if (msg.TryDecodeMessage())
            {
                int size = 0;
                short txTotalPower = 0;
                foreach (IeQ_1xEvDoPowerContents contents in msg.Contents)
                {
                    if (contents.PaState == 1)
                    {
                        size++;
                        // A plain cast truncates toward zero, unlike rounding; -300 in x256 units
                        // is -1.17 dBm and becomes -1. Later entries with PaState 1 overwrite
                        // earlier ones.
                        txTotalPower = (short)(contents.TxTotalPower.dBm_x256 / 256d);
                    }
                }

                // Having no entry with PaState 1 is reported as out of context rather than as a
                // value.
                if (size == 0)
                    this.CreateOutOfContext(msg.UtcTime);
                else
                    this.Create(msg.UtcTime, txTotalPower);
            }
        }
    }
}
