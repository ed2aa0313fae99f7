using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using Shared = NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon
{
    /// <summary>
    /// Produces <see cref="EpsPdschResourceBlockAllocationCount"/> information elements.
    /// </summary>
    [ComposerProducerIdentity( NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon )]
    [ComposerDependency( MessageIdentity.HiSiliconLtePdcchDLGrantInformation )]
    [ComposerDependency( MessageIdentity.HiSiliconLtePdcchDLGrantInformationCa )]
    [ComposerDependency( MessageIdentity.HiSiliconLtePdschTransmissionModeInformation )]
    [ComposerDependency( MessageIdentity.HiSiliconLtePdschTransmissionModeInformationCa )]
    public class EpsPdschResourceBlockAllocationCountComposer : Shared.EpsPdschResourceBlockAllocationCountComposer
    {
        /// <summary>
        /// Gets the composer task.
        /// </summary>
        protected override IComposerTask ComposerTask
        {
            get
            {
                // The two grant messages feed the counts. Transmission-mode messages carry no
                // allocation and only trigger queued-timeout handling. Anything unmatched goes to
                // the base task.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<HiSiliconLtePdcchDLGrantInformation>(
                        ( msg ) => msg.IsMessage( MessageIdentity.HiSiliconLtePdcchDLGrantInformation ),
                        OnHiSiliconLtePdcchDlGrantInformation ),
                    ComposerTaskBuilder.Receive<HiSiliconLtePdcchDLGrantInformationCa>(
                        ( msg ) => msg.IsMessage( MessageIdentity.HiSiliconLtePdcchDLGrantInformationCa ),
                        OnHiSiliconLtePdcchDlGrantInformationCa ),
                    ComposerTaskBuilder.Receive<HiSiliconLtePdschTransmissionModeInformation>(
                        ( msg ) => msg.IsMessage( MessageIdentity.HiSiliconLtePdschTransmissionModeInformation ),
                        ( msg ) => OnHandleQueuedTimeout( msg.UtcTime ) ),
                    ComposerTaskBuilder.Receive<HiSiliconLtePdschTransmissionModeInformationCa>(
                        ( msg ) => msg.IsMessage( MessageIdentity.HiSiliconLtePdschTransmissionModeInformationCa ),
                        ( msg ) => OnHandleQueuedTimeout( msg.UtcTime ) ),
                    base.ComposerTask );
            }
        }

        /// <summary>
        /// Called when [create default].
        /// </summary>
        /// <returns></returns>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsPdschResourceBlockAllocationCountComposer();
        }

        /// <summary>
        /// Called when <see cref="HiSiliconLtePdcchDLGrantInformation"/> is received.
        /// </summary>
        /// <param name="msg">The message.</param>
        private void OnHiSiliconLtePdcchDlGrantInformation( HiSiliconLtePdcchDLGrantInformation msg )
        {
            // A message that fails to decode returns before the timeout handling below, so it
            // leaves no trace at all.
            if( !msg.TryDecodeMessage() )
                return;

            bool hadSamples = false;

            // Checking if the message has a non-empty Non-Aggregated field. If yes - storing it and
            // indicating that the message was non-empty.
            if(msg.OptionalNonAggregated != null)
            {
                // The non-aggregated part takes precedence. When it is present, any aggregated
                // samples in the same message are ignored. A grant with zero resource blocks is
                // still recorded here.
                OnAllocatedResourceBlocks(msg.UtcTime, msg.OptionalNonAggregated.PdcchDlGrantInformation.Sfn, 
                    (byte)msg.OptionalNonAggregated.PdcchDlGrantInformation.SubFn, (int)msg.OptionalNonAggregated.PdcchDlGrantInformation.RbNum );
                
                hadSamples = true;
            }
            // Checking if the message contains Aggregated values, if yes then storing them all
            // and indicating that it is non-empty.
            else if(msg.OptionalAggregated != null)
            {
                // Every sample is stamped with the message time, and only its own Sfn and SubFn
                // tell the samples apart.
                foreach(var sample in msg.OptionalAggregated.Samples)
                {
                    OnAllocatedResourceBlocks(msg.UtcTime, sample.Sfn, (byte)sample.SubFn, (int)sample.RbNum);

                    hadSamples = true;
                }
            }

            // This is reached when neither part is present or the aggregated list is empty. No
            // count is stored, and only the queued timeout is handled at the message time.
            if( !hadSamples )
                OnHandleQueuedTimeout( msg.UtcTime );
        }

        /// <summary>
        /// Called when <see cref="HiSiliconLtePdcchDLGrantInformationCa"/> is received.
        /// </summary>
        /// <param name="msg">The message.</param>
        private void OnHiSiliconLtePdcchDlGrantInformationCa( HiSiliconLtePdcchDLGrantInformationCa msg )
        {
            if (!msg.TryDecodeMessage())
                    return;

            bool hadSamples = false;

            // Checking if the message has a non-empty Non-Aggregated field. If yes - storing it and
            // indicating that the message was non-empty.
            if (msg.OptionalNonAggregated != null)
            {
                // Only the first carrier entry's resource-block count is used, and other carriers
                // are ignored. The array must hold at least one entry.
                OnAllocatedResourceBlocks( msg.UtcTime, msg.OptionalNonAggregated.PdcchDlGrantInformationCa.Sfn,
                    (byte)msg.OptionalNonAggregated.PdcchDlGrantInformationCa.SubFn, (int)msg.OptionalNonAggregated.PdcchDlGrantInformationCa.PdcchDlGrantInfo[0].RbNum );

                hadSamples = true;
            }
            // Checking if the message contains Aggregated values, if yes then storing them all
            // and indicating that it is non-empty.
            else if (msg.OptionalAggregated != null)
            {
                foreach (var sample in msg.OptionalAggregated.Samples)
                {
                    OnAllocatedResourceBlocks(msg.UtcTime, sample.Sfn, (byte)sample.SubFn, (int)sample.PdcchDlGrantInfo[0].RbNum);

                    hadSamples = true;
                }
            }

            // Handles an empty or absent payload the same way as the non-CA handler.
            if (!hadSamples)
                OnHandleQueuedTimeout(msg.UtcTime);
        }
    }
}
