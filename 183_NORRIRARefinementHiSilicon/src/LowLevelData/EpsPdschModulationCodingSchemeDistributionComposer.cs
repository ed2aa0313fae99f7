using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using Shared = NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    /// <summary>
    /// Produces <see cref="EpsPdschModulationCodingSchemeDistribution"/> information elements.
    /// </summary>
    [ComposerProducerIdentity( NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon )]
    [ComposerDependency( MessageIdentity.HiSiliconLteLphyDtDemPdschMcsStatRptCa )]
    public class EpsPdschModulationCodingSchemeDistributionComposer : Shared.LowLevelData.EpsPdschModulationCodingSchemeDistributionComposer
    {
        /// <summary>
        /// Activates this instance.
        /// </summary>
        /// <returns></returns>
        protected override IComposerTask OnActivate()
        {
            // Here the shared task is listed before the vendor receive, the reverse of the other
            // composers.
            return ComposerTaskBuilder.Choice(
                SharedComposerTask,
                ComposerTaskBuilder.Receive<HiSiliconLteLphyDtDemPdschMcsStatRptCa>(
                    ( msg ) =>
                    msg.IsMessage( MessageIdentity.HiSiliconLteLphyDtDemPdschMcsStatRptCa ),
                    OnHiSiliconLteLphyDtDemPdschMcsStatRptCa ) );
        }

        /// <summary>
        /// Called when [create default].
        /// </summary>
        /// <returns></returns>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsPdschModulationCodingSchemeDistributionComposer();
        }

        /// <summary>
        /// Called when [hi silicon lte lphy dt dem pdsch mcs stat rpt ca].
        /// </summary>
        /// <param name="msg">The message.</param>
        private void OnHiSiliconLteLphyDtDemPdschMcsStatRptCa( HiSiliconLteLphyDtDemPdschMcsStatRptCa msg )
        {
            // Creation is checked even when decoding fails, so an undecodable report still lets a
            // due element be created at its time.
            if( msg.TryDecodeMessage() )
                UpdateAccumulatedValues( msg );

            CreateIfTimeToCreate( msg.UtcTime );
        }

        /// <summary>
        /// Updates accumulated values to first.
        /// </summary>
        /// <param name="msg">The message.</param>
        private void UpdateAccumulatedValues( HiSiliconLteLphyDtDemPdschMcsStatRptCa msg )
        {
            if ( msg.TryDecodeMessage() )
            {
                if( msg.PdschMcsStatisticInformationCa != null )
                {
                    // Only the first carrier's statistics are used. A non-null block must hold at
                    // least one entry.
                    IePdschMcsStatisticInformationCa.PdschMcsStatisticInfoElement info = msg.PdschMcsStatisticInformationCa.PdschMcsStatisticInfo[0];

                    // An invalid carrier adds no counts and marks all outputs out of context at
                    // the message time.
                    if (info.IsCarrierValid == IsCarrierValid.Valid)
                    {
                        // In HiSilicon there is no crc check on the PDSch to determine is it is an ACK or NAK, so incrementing first and second only
                        for (int i = 0; i < info.Cw0McsBufferArray.Count; i++)
                        {
                            // The loop length comes from the Cw0 array, and the Cw1 array is read
                            // at the same index, so it must be at least as long. Codeword 0 and
                            // codeword 1 go to slots 0 and 1 at index i.
                            int cw0No = (int)info.Cw0McsBufferArray[i];
                            IncreaseMcsCount(0, i, cw0No);

                            int cw1No = (int)info.Cw1McsBufferArray[i];
                            IncreaseMcsCount(1, i, cw1No);
                        }
                    }
                    else
                        CreateAllOutOfContext( msg.UtcTime );
                }
            }
        }
    }
}
