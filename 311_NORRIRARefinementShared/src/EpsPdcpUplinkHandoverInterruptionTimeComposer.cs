/*
 * Measures the uplink PDCP handover interruption with one HandoverInterruptionTimeCalculator,
 * following the same flow as the downlink composer but deriving from the uplink base class. A
 * reconfiguration with mobility control info records the attempt time, and any E-UTRAN handover or
 * handover-failure element marks the attempt finished. Transport block report times passed to
 * OnTransportBockReport complete the measurement. RRC state changes and deactivation reset the
 * calculator, so a measurement never spans them.
 */
namespace NORRIRA.Refinement.Shared
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Shared.LowLevelData;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency(InformationElementIdentity.EpsRrcState)]
    [ComposerDependency(MessageIdentity.EpsRrcConnectionReconfiguration)]
    [ComposerDependency(InformationElementIdentity.EutranInterFrequencyHandoverFailure)]
    [ComposerDependency(InformationElementIdentity.EutranIntraFrequencyHandover)]
    [ComposerDependency(InformationElementIdentity.EutranInterFrequencyHandover)]
    [ComposerDependency(InformationElementIdentity.EutranIntraFrequencyHandoverFailure)]
    public abstract class EpsPdcpUplinkHandoverInterruptionTimeComposer : global::NORRIRA.InformationElement.EpsPdcpUplinkHandoverInterruptionTimeComposer
    {
        protected IComposerTask SharedComposerTask
        {
            get
            {
                // Choice routes each incoming item to the one receiver whose predicate matches.
                // Inter and intra frequency successes and failures all reach
                // OnEutranHandoverFinished.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EpsRrcConnectionReconfiguration>(
                        (Predicate<IIdentifiable>)((ie) => ie.IsMessage(MessageIdentity.EpsRrcConnectionReconfiguration)),
                        OnEpsRrcConnectionReconfiguration),
                    ComposerTaskBuilder.Receive<EutranInterFrequencyHandover>(
                        (Predicate<IIdentifiable>)((ie) => ie.IsInformationElement(InformationElementIdentity.EutranInterFrequencyHandover)),
                        OnEutranHandoverFinished),
                    ComposerTaskBuilder.Receive<EutranIntraFrequencyHandover>(
                        (Predicate<IIdentifiable>)((ie) => ie.IsInformationElement(InformationElementIdentity.EutranIntraFrequencyHandover)),
                        OnEutranHandoverFinished),
                    ComposerTaskBuilder.Receive<EutranInterFrequencyHandoverFailure>(
                        (Predicate<IIdentifiable>)((ie) => ie.IsInformationElement(InformationElementIdentity.EutranInterFrequencyHandoverFailure)),
                        OnEutranHandoverFinished),
                    ComposerTaskBuilder.Receive<EutranIntraFrequencyHandoverFailure>(
                        (Predicate<IIdentifiable>)((ie) => ie.IsInformationElement(InformationElementIdentity.EutranIntraFrequencyHandoverFailure)),
                        OnEutranHandoverFinished),
                    ComposerTaskBuilder.Receive<EpsRrcState>(
                        (Predicate<IIdentifiable>)((ie) => ie.IsInformationElement(InformationElementIdentity.EpsRrcState)),
                        OnEpsRrcState));
            }
        }

        /// <summary>
        /// Resetting on deactivation stops attempt or finish marks from one activation from pairing
        /// with reports in the next.
        /// </summary>
        protected override void OnDeactivate()
        {
            ResetComposer();
        }

        /// <summary>
        /// Overrides should call this base method or the calculator keeps stale handover state.
        /// </summary>
        protected virtual void ResetComposer()
        {
            this.calculator.Reset();
        }

        private readonly HandoverInterruptionTimeCalculator calculator;

        /// <summary>
        /// One calculator is built per composer instance, so the uplink and downlink composers
        /// measure independently.
        /// </summary>
        protected EpsPdcpUplinkHandoverInterruptionTimeComposer()
            : base()
        {
            this.calculator = new HandoverInterruptionTimeCalculator();
        }

        /// <summary>
        /// When the calculator reports completion, the last packet time and first packet time are
        /// emitted only if non-null and the interruption time only if valid, all at the report's
        /// UtcTime. The calculator is then reset, so the next report starts a fresh measurement
        /// instead of repeating this result.
        /// </summary>
        protected void OnTransportBockReport(DecodedMessage msg)
        {
            if (this.calculator.OnTransportBlockReport(msg.CombinedMessageTime))
            {
                double? myTime = this.calculator.LastTimeBeforeHandover;
                if (myTime != null)
                {
                    this.CreateLastPacketTime(msg.UtcTime, myTime.Value);
                }

                double? time = this.calculator.FirstTimeAfterHandover;
                if (time != null)
                {
                    this.CreateFirstPacketTime(msg.UtcTime, time.Value);
                }

                NORRIRA.Business.Duration interruptionTime = this.calculator.InterruptionTime;
                if (interruptionTime.IsValid)
                {
                    this.CreateInterruptionTime(msg.UtcTime, interruptionTime);
                }

                this.calculator.Reset();
            }
        }

        /// <summary>
        /// The handover attempt is counted only after the message decodes and its r8 part carries
        /// mobility control info. Outputs are marked out of context first, at the message's
        /// UtcTime, and then the attempt is timed with CombinedMessageTime.
        /// </summary>
        private void OnEpsRrcConnectionReconfiguration(EpsRrcConnectionReconfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                IeRRCConnectionReconfiguration_r8_IEs r8 = ExtendsEpsRrcConnectionReconfiguration.GetR8(msg);
                if (r8 != null && r8.OptionalmobilityControlInfo != null)
                {
                    CreateAllOutOfContext(msg.UtcTime);
                    this.calculator.OnHandoverAttempt(msg.CombinedMessageTime);
                }
            }
        }

        /// <summary>
        /// The element's content is not used; its arrival alone tells the calculator that the
        /// handover has ended.
        /// </summary>
        private void OnEutranHandoverFinished(global::NORRIRA.DataModel.IIdentifiable item)
        {
            this.calculator.OnHandoverFinished();
        }

        /// <summary>
        /// Any RRC state element marks all outputs out of context and abandons a measurement in
        /// progress.
        /// </summary>
        private void OnEpsRrcState(EpsRrcState ie)
        {
            this.CreateAllOutOfContext(ie.UtcTime);
            this.calculator.Reset();
        }
    }
}
