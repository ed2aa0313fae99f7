/*
 * Measures the downlink PDCP handover interruption by driving one
 * HandoverInterruptionTimeCalculator from RRC signalling and transport block reports. A
 * reconfiguration carrying mobility control info starts a handover attempt, and any of the four
 * E-UTRAN handover or handover-failure elements marks it finished. OnTransportBockReport feeds
 * report times to the calculator until it signals a result, which is written as last packet time,
 * first packet time and interruption time. Any RRC state element, or deactivation, discards the
 * calculator's progress.
 */
namespace NORRIRA.Refinement.Shared
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;

    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared.LowLevelData;

    [ComposerDependency(InformationElementIdentity.EpsRrcState)]
    [ComposerDependency(MessageIdentity.EpsRrcConnectionReconfiguration)]
    [ComposerDependency(InformationElementIdentity.EutranIntraFrequencyHandoverFailure)]
    [ComposerDependency(InformationElementIdentity.EutranInterFrequencyHandoverFailure)]
    [ComposerDependency(InformationElementIdentity.EutranInterFrequencyHandover)]
    [ComposerDependency(InformationElementIdentity.EutranIntraFrequencyHandover)]
    public abstract class EpsPdcpDownlinkHandoverInterruptionTimeComposer : global::NORRIRA.InformationElement.EpsPdcpDownlinkHandoverInterruptionTimeComposer
    {
        protected IComposerTask SharedComposerTask
        {
            get
            {
                // The four handover and failure receivers share one handler, so success and
                // failure end an attempt the same way; the RRC state receiver accepts any state
                // value.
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
        /// Deactivation resets the calculator, so a half-measured handover is not carried into the
        /// next activation.
        /// </summary>
        protected override void OnDeactivate()
        {
            ResetComposer();
        }

        /// <summary>
        /// This method is virtual so subclasses can extend the reset; an override that skips the
        /// base call leaves the calculator's state in place.
        /// </summary>
        protected virtual void ResetComposer()
        {
            this.calculator.Reset();
        }

        /// <summary>
        /// The field is readonly, so the calculator is reset between handovers and never replaced.
        /// </summary>
        private readonly HandoverInterruptionTimeCalculator calculator;
        protected EpsPdcpDownlinkHandoverInterruptionTimeComposer()
            : base()
        {
            this.calculator = new HandoverInterruptionTimeCalculator();
        }

        /// <summary>
        /// Call this with each transport block report; the calculator decides from
        /// CombinedMessageTime when a measurement is complete. Each of the three outputs is written
        /// only when it is present or valid, and all of them are stamped with the report's UtcTime.
        /// The reset afterwards readies the calculator for the next handover.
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
        /// A handover command is only a message that decodes and whose r8 part has mobility control
        /// info; other reconfigurations are ignored. CreateAllOutOfContext runs before the attempt
        /// time is recorded.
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

        private void OnEutranHandoverFinished(global::NORRIRA.DataModel.IIdentifiable item)
        {
            this.calculator.OnHandoverFinished();
        }

        /// <summary>
        /// Every RRC state element, whatever its value, calls CreateAllOutOfContext and drops any
        /// measurement in progress.
        /// </summary>
        private void OnEpsRrcState(global::NORRIRA.InformationElement.EpsRrcState ie)
        {
            this.CreateAllOutOfContext(ie.UtcTime);

            this.calculator.Reset();
        }
    }
}
