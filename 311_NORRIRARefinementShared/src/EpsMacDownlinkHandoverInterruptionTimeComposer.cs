/*
 * Defines an abstract composer that measures the downlink interruption around an LTE handover,
 * using one shared HandoverInterruptionTimeCalculator. SharedComposerTask routes three kinds of
 * input. An RRC connection reconfiguration that carries mobility control info starts a handover
 * attempt. Any of the four handover success or failure elements marks the attempt finished. An RRC
 * state element discards the attempt. Transport block messages enter through
 * OnTransportBockReport, which is not part of SharedComposerTask. Once the calculator accepts a
 * block, that method emits the last-packet time, the first-packet time and the interruption time,
 * then clears the calculator.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Shared.LowLevelData;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Each identity that SharedComposerTask receives is listed here as a dependency.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EutranIntraFrequencyHandover)]
    [ComposerDependency(InformationElementIdentity.EutranInterFrequencyHandover)]
    [ComposerDependency(InformationElementIdentity.EutranIntraFrequencyHandoverFailure)]
    [ComposerDependency(InformationElementIdentity.EutranInterFrequencyHandoverFailure)]
    [ComposerDependency(InformationElementIdentity.EpsRrcState)]
    [ComposerDependency(MessageIdentity.EpsRrcConnectionReconfiguration)]
    public abstract class EpsMacDownlinkHandoverInterruptionTimeComposer : NORRIRA.InformationElement.EpsMacDownlinkHandoverInterruptionTimeComposer
    {
        /// <summary>
        /// Holds the handover timing state across messages. It is cleared by ResetComposer, by
        /// OnEpsRrcState, and after each emitted result.
        /// </summary>
        private readonly HandoverInterruptionTimeCalculator calculator;

        /// <summary>
        /// Intra- and inter-frequency handovers, whether they succeed or fail, all go to
        /// OnEutranHandoverFinished, so the calculator cannot tell these four outcomes apart.
        /// </summary>
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<EpsRrcConnectionReconfiguration>
                    (
                        ie => ie.IsMessage(MessageIdentity.EpsRrcConnectionReconfiguration),
                        OnEpsRrcConnectionReconfiguration
                    ),
                    ComposerTaskBuilder.Receive<EutranInterFrequencyHandover>
                    (
                        ie => ie.IsInformationElement(InformationElementIdentity.EutranInterFrequencyHandover),
                        OnEutranHandoverFinished
                    ),
                    ComposerTaskBuilder.Receive<EutranIntraFrequencyHandover>
                    (
                        ie => ie.IsInformationElement(InformationElementIdentity.EutranIntraFrequencyHandover),
                        OnEutranHandoverFinished
                    ),
                    ComposerTaskBuilder.Receive<EutranInterFrequencyHandoverFailure>
                    (
                        ie => ie.IsInformationElement(InformationElementIdentity.EutranInterFrequencyHandoverFailure),
                        OnEutranHandoverFinished
                    ),
                    ComposerTaskBuilder.Receive<EutranIntraFrequencyHandoverFailure>
                    (
                        ie => ie.IsInformationElement(InformationElementIdentity.EutranIntraFrequencyHandoverFailure),
                        OnEutranHandoverFinished
                    ),
                    ComposerTaskBuilder.Receive<EpsRrcState>
                    (
                        ie => ie.IsInformationElement(InformationElementIdentity.EpsRrcState),
                        OnEpsRrcState
                    )
                );
            }
        }

        protected override void OnDeactivate()
        {
            ResetComposer();
        }

        /// <summary>
        /// This is virtual so extra state can be cleared. An override that skips this body leaves
        /// stale handover timing in the calculator.
        /// </summary>
        protected virtual void ResetComposer()
        {
            calculator.Reset();
        }

        /// <summary>
        /// Nothing in this class routes transport block messages here, so this method must be
        /// called from outside the shared task. Output happens only when the calculator returns
        /// true for the block's combined time.
        /// </summary>
        protected void OnTransportBockReport(DecodedMessage msg)
        {
            if (calculator.OnTransportBlockReport(msg.CombinedMessageTime))
            {
                if (calculator.LastTimeBeforeHandover.HasValue)
                {
                    CreateLastPacketTime(msg.UtcTime, calculator.LastTimeBeforeHandover.Value);
                }
                if (calculator.FirstTimeAfterHandover.HasValue)
                {
                    CreateFirstPacketTime(msg.UtcTime, calculator.FirstTimeAfterHandover.Value);
                }

                Duration interruptionTime = calculator.InterruptionTime;
                // An invalid duration is not emitted, but the packet times above still are.
                if (interruptionTime.IsValid)
                {
                    CreateInterruptionTime(msg.UtcTime, interruptionTime);
                }
                // Clearing after output keeps later transport blocks from reporting the same
                // handover again.
                calculator.Reset();
            }
        }

        private void OnEpsRrcConnectionReconfiguration(EpsRrcConnectionReconfiguration msg)
        {
                // Only a reconfiguration that decodes, has an r8 body and has mobility control
                // info counts as a handover attempt. Every other reconfiguration is ignored.
                if (msg.TryDecodeMessage())
                {
                    IeRRCConnectionReconfiguration_r8_IEs r = msg.GetR8();
                    if (r != null && r.OptionalmobilityControlInfo != null)
                    {
                        // Elements are marked out of context at the message's UTC time before the
                        // calculator starts timing from the combined message time.
                        CreateAllOutOfContext(msg.UtcTime);
                        calculator.OnHandoverAttempt(msg.CombinedMessageTime);
                    }
                }
        }

        /// <summary>
        /// The item itself is unused; its type only selects the route.
        /// </summary>
        private void OnEutranHandoverFinished(IIdentifiable item)
        {
            calculator.OnHandoverFinished();
        }

        private void OnEpsRrcState(EpsRrcState ie)
        {
            // Any RRC state element ends the measurement. It marks all outputs out of context and
            // drops any partial timing.
            CreateAllOutOfContext(ie.UtcTime);
            calculator.Reset();
        }

        protected EpsMacDownlinkHandoverInterruptionTimeComposer()
        {
            calculator = new HandoverInterruptionTimeCalculator();
        }
    }
}
