using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using Shared = NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon
{
    /// <summary>
    /// Produces <see cref="EpsPdschTtiAllocationCount"/> information elements.
    /// </summary>
    [ComposerProducerIdentity( NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon )]
    [ComposerDependency( MessageIdentity.HiSiliconLtePdcchDLGrantInformation )]
    [ComposerDependency( MessageIdentity.HiSiliconLtePdcchDLGrantInformationCa )]
    [ComposerDependency( MessageIdentity.HiSiliconLtePdschTransmissionModeInformation )]
    [ComposerDependency( MessageIdentity.HiSiliconLtePdschTransmissionModeInformationCa )]
    public class EpsPdschTtiAllocationCountComposer : Shared.EpsPdschTtiAllocationCountComposer
    {
        /// <summary>
        /// Gets the composer task.
        /// </summary>
        protected override IComposerTask ComposerTask
        {
            get
            {
                // Routing matches the resource-block composer. Transmission-mode messages only
                // trigger queued-timeout handling, and unmatched messages fall through to the base
                // task.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<HiSiliconLtePdcchDLGrantInformation>(
                        ( msg ) => msg.IsMessage( MessageIdentity.HiSiliconLtePdcchDLGrantInformation ),
                        OnHiSiliconLtePdcchDlGrantInformation ),
                    ComposerTaskBuilder.Receive<HiSiliconLtePdcchDLGrantInformationCa>(
                        ( msg ) => msg.IsMessage( MessageIdentity.HiSiliconLtePdcchDLGrantInformationCa ),
                        OnHiSiliconLtePdcchDlGrantInformationCa ),
                    ComposerTaskBuilder.Receive<HiSiliconLtePdschTransmissionModeInformation>(
                        ( msg )=> msg.IsMessage( MessageIdentity.HiSiliconLtePdschTransmissionModeInformation),
                        (msg) => OnHandleQueuedTimeout(msg.UtcTime)),
                    ComposerTaskBuilder.Receive<HiSiliconLtePdschTransmissionModeInformationCa>(
                        ( msg ) => msg.IsMessage( MessageIdentity.HiSiliconLtePdschTransmissionModeInformationCa ),
                        msg => OnHandleQueuedTimeout( msg.UtcTime ) ),
                    base.ComposerTask );
            }
        }

        /// <summary>
        /// Called when [create default].
        /// </summary>
        /// <returns></returns>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsPdschTtiAllocationCountComposer();
        }

        /// <summary>
        /// Called when <see cref="HiSiliconLtePdcchDLGrantInformation"/> is received.
        /// </summary>
        /// <param name="msg">The message.</param>
        private void OnHiSiliconLtePdcchDlGrantInformation( HiSiliconLtePdcchDLGrantInformation msg )
        {
            // A message that fails to decode returns without queuing a timeout.
            if( !msg.TryDecodeMessage() )
                return;

            bool hadSamples = false;
            // Checking if the message has a non-empty Non-Aggregated field. If yes - storing it and
            // indicating that the message was non-empty.
            if( msg.OptionalNonAggregated != null && msg.OptionalNonAggregated.PdcchDlGrantInformation.RbNum > 0)
            {
                OnAllocatedTti( msg.UtcTime, msg.OptionalNonAggregated.PdcchDlGrantInformation.Sfn,
                    (byte)msg.OptionalNonAggregated.PdcchDlGrantInformation.SubFn );

                hadSamples = true;
            }
            else if (msg.OptionalAggregated != null)
            {
                // Checking if the message contains Aggregated values, if yes then storing them all
                // and indicating that it is non-empty.
                foreach (var sample in msg.OptionalAggregated.Samples)
                {
                    // Aggregated samples count as allocated TTIs only when their resource-block
                    // number is above zero, as in the non-aggregated path above.
                    if (sample.RbNum <= 0)
                        continue;
                    OnAllocatedTti(msg.UtcTime, sample.Sfn, (byte)sample.SubFn);
                    hadSamples = true;
                }
            }
                // Not storing empty messages, only queuing the notification for any messages
                // received since the previously store value.
            if( !hadSamples )
                OnHandleQueuedTimeout( msg.UtcTime );
        }

        /// <summary>
        /// Called when [hi silicon lte pdcch dl grant information ca].
        /// </summary>
        /// <param name="msg">The MSG.</param>
        private void OnHiSiliconLtePdcchDlGrantInformationCa( HiSiliconLtePdcchDLGrantInformationCa msg )
        {
            // A message that fails to decode returns without queuing a timeout.
            if( !msg.TryDecodeMessage() )
                return;

            bool hadSamples = false;
            // Checking if the message has a non-empty Non-Aggregated field. If yes - storing it and
            // indicating that the message was non-empty.
            if (msg.OptionalNonAggregated != null && msg.OptionalNonAggregated.PdcchDlGrantInformationCa.PdcchDlGrantInfo[0].RbNum > 0)
            {
                OnAllocatedTti(msg.UtcTime, msg.OptionalNonAggregated.PdcchDlGrantInformationCa.Sfn, (byte)msg.OptionalNonAggregated.PdcchDlGrantInformationCa.SubFn);

                hadSamples = true;
            }
            else if (msg.OptionalAggregated != null)
            {
                // Checking if the message contains Aggregated values, if yes then storing them all
                // and indicating that it is non-empty.
                foreach (var sample in msg.OptionalAggregated.Samples)
                {
                    // As in the non-CA handler, aggregated samples are counted only when their
                    // resource-block number is above zero.
                    if (sample.PdcchDlGrantInfo[0].RbNum <= 0)
                        continue;
                    OnAllocatedTti(msg.UtcTime, sample.Sfn, (byte)sample.SubFn);
                    hadSamples = true;
                }
            }
            // Not storing empty messages, only queuing the notification for any messages
            // received since the previously store value.
            if (!hadSamples)
                OnHandleQueuedTimeout(msg.UtcTime);
        }
    }
}
