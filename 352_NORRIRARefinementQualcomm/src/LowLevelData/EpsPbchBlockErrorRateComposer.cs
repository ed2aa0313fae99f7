namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// PBCH block error rate.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.QualcommComposerAndroid)]
    [ComposerDependency(MessageIdentity.QualcommLteLlPbchDecodeLogPacket)]
    [ComposerDependency(InformationElementIdentity.InternalSecondPulse)]
    public class EpsPbchBlockErrorRateComposer : NORRIRA.Refinement.Shared.EpsPbchBlockErrorRateComposer
    {
        /// <summary>
        /// The number of reports.
        /// </summary>
        private int numReports = 0;

        /// <summary>
        /// The number of CRC fail reports.
        /// </summary>
        private int numCrcFailReports = 0;

        /// <summary>
        /// Initializes a new instance of the <see cref="EpsPbchBlockErrorRateComposer"/> class.
        /// </summary>
        public EpsPbchBlockErrorRateComposer()
        {
        }

        /// <inheritdoc />
        protected override IComposerTask OnActivate()
        {   
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<QualcommLteLlPbchDecodeLogPacket>(msg => msg.IsMessage(MessageIdentity.QualcommLteLlPbchDecodeLogPacket), this.OnQualcommLteLlPbchDecodeLogPacket),
                    ComposerTaskBuilder.Receive<InternalSecondPulse>(ie => ie.IsInformationElement(InformationElementIdentity.InternalSecondPulse), this.OnInternalSecondPulse),
                    this.BaseComposerTask);
        }

        /// <summary>
        /// The on create default.
        /// </summary>
        /// <returns>
        /// The <see cref="IComposer"/>.
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            return new EpsPbchBlockErrorRateComposer();
        }

        /// <summary>
        /// On Qualcomm LTE LL PBCH decode log packet.
        /// </summary>
        /// <param name="msg">
        /// The message.
        /// </param>
        private void OnQualcommLteLlPbchDecodeLogPacket(QualcommLteLlPbchDecodeLogPacket msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Every decoded packet counts as a report, including packets without the version 1
                // or 2 layout. Those packets can never count as failures, so they lower the rate.
                this.numReports++;

                if (msg.OptionalVersion1or2 != null &&
                    msg.OptionalVersion1or2.CrcPass == CrcResultBit.CrcFail)
                {
                    this.numCrcFailReports++;
                }
            }
        }

        /// <summary>
        /// On internal second pulse.
        /// </summary>
        /// <param name="ie">
        /// The IE.
        /// </param>
        private void OnInternalSecondPulse(InternalSecondPulse ie)
        {
            if (this.numReports > 0)
            {
                // The rate is failures over reports since the last pulse, passed as a fraction.
                // For example, 3 failures in 20 reports gives 0.15.
                this.Create(ie.UtcTime, new PercentageValue((double)this.numCrcFailReports / this.numReports));
            }
            else
            {
                // A second with no decoded reports is reported out of context rather than as a
                // zero rate.
                this.CreateOutOfContext(ie.UtcTime);
            }

            // Both counters are reset after every pulse, whichever branch ran, so each value
            // covers one interval only.
            this.numReports = 0;
            this.numCrcFailReports = 0;
        }
    }
}
