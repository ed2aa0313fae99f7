using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Shared.LowLevelData;
using IeEpsRrcState = NORRIRA.InformationElement.EpsRrcState;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Composes the uplink handover interruption time based on transport block reports, RRCConnectionReconfiguration and the RRC state
    /// </summary>
    [ComposerDependency(IdentityRepository.InformationElementIdentity.EutranIntraFrequencyHandover)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.EutranInterFrequencyHandover)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.EutranIntraFrequencyHandoverFailure)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.EutranInterFrequencyHandoverFailure)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.EpsRrcState)]
    [ComposerDependency(IdentityRepository.MessageIdentity.EpsRrcConnectionReconfiguration)]
    public abstract class EpsMacUplinkHandoverInterruptionTimeComposer : NORRIRA.InformationElement.EpsMacUplinkHandoverInterruptionTimeComposer
    {
        //Calculates the uplink handover interruption. It is passed the handover attempt time, received TransportBlocks and hand over
        //finished time.
        private readonly HandoverInterruptionTimeCalculator calculator;

        /// <summary>
        /// One calculator per composer is kept for its whole life. Reset clears it between
        /// handovers instead of replacing it.
        /// </summary>
        protected EpsMacUplinkHandoverInterruptionTimeComposer()
        {
            calculator = new HandoverInterruptionTimeCalculator();
        }

        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive(
                        (IIdentifiable ie) => ie.IsMessage(IdentityRepository.MessageIdentity.EpsRrcConnectionReconfiguration),
                        (EpsRrcConnectionReconfiguration ie) => OnEpsRrcConnectionReconfiguration(ie)),

                    ComposerTaskBuilder.Receive(
                        (IIdentifiable ie) => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EutranInterFrequencyHandover),
                        (EutranInterFrequencyHandover ie) => OnEutranHandoverFinished(ie)),

                    ComposerTaskBuilder.Receive(
                        (IIdentifiable ie) => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EutranIntraFrequencyHandover),
                        (EutranIntraFrequencyHandover ie) => OnEutranHandoverFinished(ie)),

                    ComposerTaskBuilder.Receive(
                        (IIdentifiable ie) => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EutranInterFrequencyHandoverFailure),
                        (EutranInterFrequencyHandoverFailure ie) => OnEutranHandoverFinished(ie)),

                    ComposerTaskBuilder.Receive(
                        (IIdentifiable ie) => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EutranIntraFrequencyHandoverFailure),
                        (EutranIntraFrequencyHandoverFailure ie) => OnEutranHandoverFinished(ie)),

                    ComposerTaskBuilder.Receive(
                        (IIdentifiable ie) => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EpsRrcState),
                        (IeEpsRrcState ie) => OnEpsRrcState(ie)));
            }
        }

        /// <summary>
        /// Resets the composer when it is deactivated.
        /// </summary>
        protected override void OnDeactivate()
        {
            // Clearing the calculator here keeps a pending handover attempt from carrying over
            // into the next activation.
            ResetComposer();
        }

        /// <summary>
        /// Resets the composer, i.e. all fields will be set to their initial value.
        /// </summary>
        protected virtual void ResetComposer()
        {
            calculator.Reset();
        }

        /// <summary>
        /// Handles a new transport block report. When the calculator has a result for it, the last packet time before the handover,
        /// the first packet time after the handover and the interruption time are created where available, and the calculator is reset.
        /// </summary>
        /// <param name="msg">The transport block report message</param>
        protected void OnTransportBockReport(DecodedMessage msg)
        {
            // Nothing is created until the calculator reports a result for this transport block
            // report.
            if (calculator.OnTransportBlockReport(msg.CombinedMessageTime))
            {
                Double? lastTimeBeforeHandover = calculator.LastTimeBeforeHandover;
                // Each of the three values is created on its own condition. A report can therefore
                // yield a first-packet time without a last-packet time, and the interruption time
                // appears only when it is valid.
                if (lastTimeBeforeHandover != null)
                {
                    CreateLastPacketTime(msg.UtcTime, (Double)lastTimeBeforeHandover);
                }

                Double? firstTimeAfterHandover = calculator.FirstTimeAfterHandover;
                if (firstTimeAfterHandover != null)
                {
                    CreateFirstPacketTime(msg.UtcTime, (Double)firstTimeAfterHandover);
                }

                Duration interruptionTime = calculator.InterruptionTime;
                if (interruptionTime.IsValid)
                {
                    CreateInterruptionTime(msg.UtcTime, interruptionTime);
                }

                // Reset after creating the values so that they are not reused for a later
                // handover.
                calculator.Reset();
            }
        }

        private void OnEpsRrcConnectionReconfiguration(EpsRrcConnectionReconfiguration msg)
        {
            // A reconfiguration that fails to decode is ignored entirely. It causes no
            // invalidation and starts no handover.
            if (msg.TryDecodeMessage())
            {
                //If present, the handover time will be found in the field mobilityControlInfo.
                IeRRCConnectionReconfiguration_r8_IEs conn = msg.GetR8();
                if (conn != null)
                {
                    // Only a reconfiguration that carries mobilityControlInfo counts as a
                    // handover. Other reconfigurations leave the calculator state untouched.
                    if (conn.OptionalmobilityControlInfo != null)
                    {
                        //if this is a hand over then destroy all kpi:s and remember the start time of the hand over
                        CreateAllOutOfContext(msg.UtcTime);
                        // CombinedMessageTime is the same time base used for transport block
                        // reports, so the attempt time and the packet times can be compared.
                        calculator.OnHandoverAttempt(msg.CombinedMessageTime);
                    }
                }
            }
        }

        /// <summary>
        /// Success and failure, intra- and inter-frequency, all end the attempt in the same way.
        /// The content of the element is not used.
        /// </summary>
        private void OnEutranHandoverFinished(DataModel.IIdentifiable item)
        {
            calculator.OnHandoverFinished();
        }

        private void OnEpsRrcState(IeEpsRrcState ie)
        {
            // Any RRC state element, whatever its value, invalidates all values and discards a
            // handover measurement in progress.
            CreateAllOutOfContext(ie.UtcTime);
            calculator.Reset();
        }
    }
}
