/*
 * Turns two Qualcomm GSM RR log messages into downlink signaling counter readings for the
 * inherited base composer. DSC reports supply the current counter value, and control channel
 * description parameters supply the counter's maximum. Each handler decodes its message first and
 * drops it without output if decoding fails. This class keeps no state between the two handlers,
 * so any pairing of current and maximum values is left to the inherited Create methods.
 */
namespace NORRIRA.Refinement.Qualcomm.RadioMeasurement
{
    using System;
    using Business;
    using Composer;
    using DataModel;
    using Domain.Refinement;
    using Decoder.Framework.MessageIdentification;
    using Decoder.Messages.Qualcomm;
    using IdentityRepository;

    /// <summary>
    ///     Handles calculation of GSM downlink signaling counter.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QGSM_RR_DSC_Report)]
    [ComposerDependency(MessageIdentity.Qualcomm_GSM_RR_Control_Channel_Description_Parameters)]
    public class DownlinkSignalingCounterComposer : global::NORRIRA.Refinement.Shared.DownlinkSignalingCounterComposer
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="DownlinkSignalingCounterComposer" /> class.
        /// </summary>
        public DownlinkSignalingCounterComposer()
        {
        }

        /// <summary>
        ///     Activates this <see cref="ComposerTask" />.
        /// </summary>
        /// <returns>
        ///     The created <see cref="IComposerTask" />.
        /// </returns>
        protected override IComposerTask OnActivate()
        {
            // The inherited BaseComposerTask is offered alongside one Receive per declared
            // dependency, and each predicate checks the message identity before its handler runs.
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommGsmRrDownlinkSignalingCounter>(
                    msg => msg.IsMessage(MessageIdentity.QGSM_RR_DSC_Report),
                    this.OnQualcommGsmRrDownlinkSignalingCounterMessage),
                ComposerTaskBuilder.Receive<QualcommGsmRrControlChannelDescriptionParameters>(
                    msg => msg.IsMessage(MessageIdentity.Qualcomm_GSM_RR_Control_Channel_Description_Parameters),
                    this.OnQualcommGsmRrControlChannelDescriptionParametersMessage));
        }

        /// <summary>
        ///     Handles the creation of a new <see cref="DownlinkSignalingCounterComposer"/>.
        /// </summary>
        /// <returns>
        ///     The created <see cref="DownlinkSignalingCounterComposer"/>.
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            // Returns a new instance; this class declares no fields of its own, so there is
            // nothing to carry over.
            return new DownlinkSignalingCounterComposer();
        }

        private void OnQualcommGsmRrDownlinkSignalingCounterMessage(QualcommGsmRrDownlinkSignalingCounter msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The current value is created on every decoded report, after the counter is cast
                // to Int16.
                this.CreateDownlinkSignalingCounterCurrent(msg.UtcTime, (Int16)msg.DSC_Counter);
            }
        }

        private void OnQualcommGsmRrControlChannelDescriptionParametersMessage(QualcommGsmRrControlChannelDescriptionParameters msg)
        {
            Int16 counterMax;

            if (msg.TryDecodeMessage())
            {
                // A zero or negative BaPaMfrms would make the division below meaningless or fail
                // with a divide-by-zero, so such messages mark the maximum as out of context
                // instead.
                if (0 < msg.BaPaMfrms)
                {
                    // Integer division truncates: BaPaMfrms 4 gives 90 / 4 = 22, and BaPaMfrms 7
                    // gives 12.
                    counterMax = (Int16)(90 / msg.BaPaMfrms);
                    // Unlike the current value, the maximum goes through the IfChanged variant.
                    this.CreateDownlinkSignalingCounterMaxIfChanged(msg.UtcTime, counterMax);
                }
                else
                {
                    this.CreateDownlinkSignalingCounterMaxOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
