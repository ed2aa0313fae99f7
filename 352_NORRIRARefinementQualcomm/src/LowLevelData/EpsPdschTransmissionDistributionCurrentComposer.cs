namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    using System.Collections.Generic;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.Refinement.Shared.LowLevelData;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// PDSCH residual faults and compressed transmissions, Current: PDSCH residual faults and compressed transmissions for the current flow.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.QualcommComposerAndroid)]
    [ComposerDependency(MessageIdentity.QCOMM_LTE_ML1_PDSCH_STAT_INDICATION)]
    public class EpsPdschTransmissionDistributionCurrentComposer : NORRIRA.Refinement.Shared.LowLevelData.EpsPdschTransmissionDistributionCurrentComposer
    {
        /// <summary>
        /// The new data detector CW 0.
        /// </summary>
        private readonly NewDataDetector newDataDetectorCw0;

        /// <summary>
        /// The new data detector CW 1.
        /// </summary>
        private readonly NewDataDetector newDataDetectorCw1;

        /// <summary>
        /// Initializes a new instance of the <see cref="EpsPdschTransmissionDistributionCurrentComposer"/> class.
        /// </summary>
        public EpsPdschTransmissionDistributionCurrentComposer()
        {
            // One detector per codeword, so the new-data history of transport block 0 never
            // affects decisions for transport block 1. The detectors persist across messages; only
            // the calculators are cleared per message.
            this.newDataDetectorCw0 = new NewDataDetector();
            this.newDataDetectorCw1 = new NewDataDetector();
        }

        /// <summary>
        /// On activate.
        /// </summary>
        /// <returns>The on activate.</returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<QualcommLtePdschStatIndication>(msg => msg.IsMessage(MessageIdentity.QCOMM_LTE_ML1_PDSCH_STAT_INDICATION), this.OnQualcommLtePdschStatIndication);
        }

        /// <summary>The on create default.</summary>
        /// <returns>The on create default.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new EpsPdschTransmissionDistributionCurrentComposer();
        }

        /// <summary>
        /// On qualcomm lte PDSCH stat indication.
        /// </summary>
        /// <param name="msg">
        /// The message.
        /// </param>
        private void OnQualcommLtePdschStatIndication(QualcommLtePdschStatIndication msg)
        {
            // Messages that fail to decode, carry decoder warnings or have no known version are
            // skipped entirely: no output, no counter change and no detector update.
            if (msg.TryDecodeMessage() && msg.Context.Warnings.Count == 0 && msg.OptionalKnownVersion != null)
            {
                // Counters are cleared first so each output covers this message only. The
                // detectors are not reset, so their state carries over from earlier messages.
                this.CalculatorCw0.ClearCounters();
                this.CalculatorCw1.ClearCounters();

                this.UpdateCalculatorsFromMessage(msg);

                this.CreateCw0FromCalculator(msg.UtcTime);
                this.CreateCw1FromCalculator(msg.UtcTime);
            }
        }

        /// <summary>
        /// Update calculators from message.
        /// </summary>
        /// <param name="msg">
        /// The message.
        /// </param>
        private void UpdateCalculatorsFromMessage(QualcommLtePdschStatIndication msg)
        {
            // Both record layouts feed the same calculators. The older-than-5 layout is checked
            // first, and a record matching neither layout contributes nothing.
            foreach (QualcommLtePdschStatIndication.TagKnownVersion.RecordsElement recordsElement in msg.OptionalKnownVersion.Records)
            {
                if (recordsElement.OptionalVersionLt5 != null)
                {
                    this.UpdateCalculatorsFromTransportBlockInfo(recordsElement.OptionalVersionLt5.TransportBlocks);
                }
                else if (recordsElement.OptionalVersion5 != null)
                {
                    this.UpdateCalculatorsFromTransportBlockInfo(recordsElement.OptionalVersion5.TransportBlocks);
                }
            }
        }

        /// <summary>
        /// Update calculators from transport block info.
        /// </summary>
        /// <param name="transportBlocks">
        /// The transport blocks.
        /// </param>
        private void UpdateCalculatorsFromTransportBlockInfo(IEnumerable<IeTbItem> transportBlocks)
        {
            foreach (IeTbItem tbInfoItem in transportBlocks)                
            {
                // Blocks with a TbIndex other than 0 or 1 are ignored.
                if (tbInfoItem.TbIndex == 0)
                {
                    UpdateCalculatorFromTransportBlockItem(tbInfoItem, this.CalculatorCw0, this.newDataDetectorCw0);
                }
                else if (tbInfoItem.TbIndex == 1)
                {
                    UpdateCalculatorFromTransportBlockItem(tbInfoItem, this.CalculatorCw1, this.newDataDetectorCw1);
                }
            }
        }

        /// <summary>
        /// Update calculator from transport block item.
        /// </summary>
        /// <param name="item">
        /// The item.
        /// </param>
        /// <param name="calculator">
        /// The calculator.
        /// </param>
        /// <param name="newDataDetector">
        /// The new data detector.
        /// </param>
        private static void UpdateCalculatorFromTransportBlockItem(IeTbItem item, TransmissionDistributionCalculator calculator, NewDataDetector newDataDetector)
        {
            // A null result means the detector gives no classification, and the block is then
            // counted as neither new nor repeated.
            bool? isNewData = newDataDetector.IsNewData(item.HarqId, item.NewDataIndicator);
            if (isNewData != null)
            {
                if (isNewData.Value)
                {
                    // Any CRC value other than CrcFail is counted as a pass.
                    calculator.AddNewTransmission(item.HarqId, item.CrcResult == CrcResultBit.CrcFail ? CrcResult.CrcFail : CrcResult.CrcPass);
                }
                else
                {
                    calculator.AddRetransmission(item.HarqId, item.CrcResult == CrcResultBit.CrcFail ? CrcResult.CrcFail : CrcResult.CrcPass);
                }
            }
        }

        /// <summary>
        /// Create cw 0 from calculator.
        /// </summary>
        /// <param name="utcTime">
        /// The utc time.
        /// </param>
        private void CreateCw0FromCalculator(UtcTime utcTime)
        {
            EpsPdschTransmissionDistributionInput input = this.CalculatorCw0.PdschResidualFaultsAndCompressedTransmissions;
            // An invalid input marks codeword 0 out of context. A valid input whose counts are all
            // zero produces no output at all.
            if (!input.IsValid)
            {
                this.CreateCw0OutOfContext(utcTime);
            }
            else if (!input.IsAllZero)
            {
                this.CreateCw0(utcTime, input);
            }
        }

        /// <summary>
        /// Create cw 1 from calculator.
        /// </summary>
        /// <param name="utcTime">
        /// The utc time.
        /// </param>
        private void CreateCw1FromCalculator(UtcTime utcTime)
        {
            // Same rules as for codeword 0, applied to codeword 1.
            EpsPdschTransmissionDistributionInput input = this.CalculatorCw1.PdschResidualFaultsAndCompressedTransmissions;
            if (!input.IsValid)
            {
                this.CreateCw1OutOfContext(utcTime);
            }
            else if (!input.IsAllZero)
            {
                this.CreateCw1(utcTime, input);
            }
        }
    }
}
