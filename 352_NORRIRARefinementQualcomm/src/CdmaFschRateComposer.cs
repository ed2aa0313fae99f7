/*
 * Reports MAX_RATE from the OptionalR_SCH_info block of version 2 service configuration messages.
 * When that block is absent, the value goes out of context; otherwise MAX_RATE is recorded through
 * CreateIfChanged. Status snapshot responses only clear the value while LatestCdmaRfMode holds
 * EVDO. Both receivers run beside BaseComposerTask, so the value follows whichever of the two last
 * emitted.
 */
namespace NORRIRA.Refinement.Qualcomm
{
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Qualcomm.ActiveSet;
    using NORRIRA.Refinement.Composer;
    
    [ComposerProducerIdentity( ProducerIdentity.Qualcomm )]
    [ComposerDependency( MessageIdentity.QualcommServiceConfigurationVer2 )]
    [ComposerDependency( MessageIdentity.Qualcomm_STATUS_SNAPSHOT )]
    public class CdmaFschRateComposer : NORRIRA.Refinement.Shared.CdmaFschRateComposer
    {
        public CdmaFschRateComposer()
        {
        }

        #region CreateComposer

        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new[] {
                ComposerTaskBuilder.Receive<QualcommServiceConfigurationVer2>(
                    msg => msg.IsMessage( MessageIdentity.QualcommServiceConfigurationVer2 ),
                    OnQualcommServiceConfigurationVer2 ),
                ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>(
                    msg => msg.IsMessage( MessageIdentity.Qualcomm_STATUS_SNAPSHOT ),
                    OnQualcommStatusSnapshotResponse ),   
                BaseComposerTask});
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaFschRateComposer();
        }

        #endregion

        #region Handler

        private void OnQualcommServiceConfigurationVer2(QualcommServiceConfigurationVer2 msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A missing block is treated as no channel, not as a decode failure, so a later
                // message that carries the block brings the value back.
                if (msg.OptionalR_SCH_info == null)
                {
                    CreateOutOfContext(msg.UtcTime);
                }
                else
                {
                    // MAX_RATE is passed through as decoded, with none of the bounds checks the
                    // other composers here apply.
                    CreateIfChanged(
                        msg.UtcTime,
                        msg.OptionalR_SCH_info.MAX_RATE );
                }
            }
        }

        private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
        {
            // Snapshots that fail to decode, and snapshots taken outside EVDO mode, leave the
            // current value untouched.
            if (msg.TryDecodeMessage())
            {
                if (LatestCdmaRfMode.IsNotNullAndInContext() &&
                    (LatestCdmaRfMode.Value == CdmaRfModeValue.EVDO))
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        #endregion
    }
}
