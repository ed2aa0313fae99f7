namespace NORRIRA.Refinement.Qualcomm {
    using System;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Composer class for the <see cref="InternalEvdoReceivedAgc"/> information element.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Refinement)]
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoReversePowerControl)]
    public class InternalEvdoReceivedAgcComposer : NORRIRA.Refinement.Shared.InternalEvdoReceivedAgcComposer {
        /// <summary>
        /// Returns a combination of tasks this composer class have to execute to compose this information element.
        /// </summary>
        /// <returns>A combination of tasks this composer class have to execute to compose this information element.</returns>
        protected override IComposerTask OnActivate() {
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoReversePowerControl>(msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoReversePowerControl), this.OnQualcomm1XEvdoReversePowerControl)
                );
        }

        /// <summary>
        /// Creates an instance of the <see cref="InternalEvdoReceivedAgcComposer"/> class.
        /// </summary>
        /// <returns>An instance of the <see cref="InternalEvdoReceivedAgcComposer"/> class.</returns>
        protected override IComposer OnCreateDefault() {
            return new InternalEvdoReceivedAgcComposer();
        }

        private void OnQualcomm1XEvdoReversePowerControl(Qualcomm1xEvdoReversePowerControl msg) {
            if(!msg.TryDecodeMessage())
                return;

            double[] rxAgc = new double[10];
            double[] txTotalLimited = new double[10];

            for(int i = 0; i < msg.NumRecords && i < 10; i++) {
                rxAgc[i] = msg.Records[i].RxAGC.dB_x256 / 256f;
                txTotalLimited[i] = msg.Records[i].TxTotalLimited.dB_x256 / 256f;
            }

            double sum = 0d;
            int sumOfCorrectPowers = 0;
            for(int i = 0; i < msg.NumRecords && i < 10; i++) {

                if(rxAgc[i] == -128d || txTotalLimited[i] == -128d)
                    continue;

                double dBm = rxAgc[i];
                double linearValue = Math.Pow(10d, dBm / 10d);
                sum += linearValue;

                sumOfCorrectPowers++;
            }

            if(sumOfCorrectPowers <= 0)
                return;

            double dBmAverage = 10d * Math.Log10(sum / sumOfCorrectPowers);
            
            base.Create(msg.UtcTime, (int)dBmAverage);
        }
    }
}
