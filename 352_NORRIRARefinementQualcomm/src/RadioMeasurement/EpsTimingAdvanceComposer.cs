namespace NORRIRA.Refinement.Qualcomm.RadioMeasurement
{
    using Composer;
    using DataModel;
    using Domain.Refinement;
    using Decoder.Framework.MessageIdentification;
    using Decoder.Messages.Qualcomm;
    using IdentityRepository;

    /// <summary>
    ///     The composer for EpsTimingAdvance.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.Qualcomm_LTE_Logrecord_qc_lte_ll1_Serving_Cell_Frame_Timing)]
    public class EpsTimingAdvanceComposer : global::NORRIRA.Refinement.Shared.EpsTimingAdvanceComposer
    {
        /// <summary>
        /// Inclusive range for StartingULTimingAdvance_x16. The value is emitted as read, without
        /// scaling.
        /// </summary>
        private const int MinTimingAdvance = 0;
        private const int MaxTimingAdvance = 1282;

        /// <summary>
        ///     Creates an instance of Qualcomm's EpsTimingAdvanceComposer with default values.
        /// </summary>
        public EpsTimingAdvanceComposer()
        {
        }

        /// <summary>
        ///     Activates the composer.
        /// </summary>
        /// <returns>
        ///     The Composer task which defines the behavior and operation of this composer.
        /// </returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommLteLlServingCellFrameTiming>(
                    msg => msg.IsMessage(MessageIdentity.Qualcomm_LTE_Logrecord_qc_lte_ll1_Serving_Cell_Frame_Timing), this.OnQualcommLteLlServingCellFrameTiming));
        }

        /// <summary>
        ///     Handles the creation of a new <see cref="EpsTimingAdvanceComposer"/>.
        /// </summary>
        /// <returns>
        ///     The created <see cref="EpsTimingAdvanceComposer"/>.
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            return new EpsTimingAdvanceComposer();
        }

        /// <summary>
        ///     Handles the <see cref="QualcommLteLlServingCellFrameTiming" /> message and calculates
        ///     EpsTimingAdvance information element based on that message.
        /// </summary>
        /// <param name="msg">
        ///     The received message.
        /// </param>
        private void OnQualcommLteLlServingCellFrameTiming(QualcommLteLlServingCellFrameTiming msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Only version 1 carries the timing advance. Any other layout falls through to out
                // of context.
                if (msg.OptionalVersion1 != null)
                {
                    var timingAdvance = msg.OptionalVersion1.StartingULTimingAdvance_x16;
                    if (timingAdvance >= MinTimingAdvance && timingAdvance <= MaxTimingAdvance)
                    {
                        this.Create(msg.UtcTime, timingAdvance);
                        return;
                    }
                }

                // Reached when version 1 is absent or the value lies outside 0..1282, so a stale
                // advance is not left in place. A failed decode emits nothing.
                this.CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
