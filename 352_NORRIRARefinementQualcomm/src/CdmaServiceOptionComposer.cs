namespace NORRIRA.Refinement.Qualcomm
{
    #region Using directives

    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;
    #endregion

    #region Attributes

    // Four of these messages supply the service option. The status snapshot never supplies one and
    // can only mark the current option out of context.
    [ComposerProducerIdentity( ProducerIdentity.Qualcomm )]
    [ComposerDependency( MessageIdentity.NORRIRA_Decoder_Messages_Qualcomm_QualcommFastForwardPowerControl )]
    [ComposerDependency( MessageIdentity.QualcommFastForwardPowerControlStatistics )]
    [ComposerDependency( MessageIdentity.QualcommReversePowerControlStatistics )]
    [ComposerDependency( MessageIdentity.QualcommServiceConfiguration )]
    [ComposerDependency( MessageIdentity.Qualcomm_STATUS_SNAPSHOT )]

    #endregion
    public class CdmaServiceOptionComposer : Refinement.Shared.CdmaServiceOptionComposer
    {
        #region Constants

        /// <summary>
        ///   The service option value reported when no service option is available.
        /// </summary>
        private const int ServiceOptionNotAvailable = 65535;

        #endregion Constants

        #region Methods

        /// <summary>
        ///   Defines the composer task to use when the composer is activated.
        /// </summary>
        /// <returns> The task for the composer. </returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommServiceConfiguration>(
                    msg => msg.IsMessage( MessageIdentity.QualcommServiceConfiguration ),
                    OnQualcommServiceConfiguration ),
                ComposerTaskBuilder.Receive<QualcommFastForwardPowerControl>(
                    msg => msg.IsMessage( MessageIdentity.NORRIRA_Decoder_Messages_Qualcomm_QualcommFastForwardPowerControl ),
                    OnQualcommFastForwardPowerControl ),
                ComposerTaskBuilder.Receive<QualcommFastForwardPowerControlStatistics>(
                    msg => msg.IsMessage( MessageIdentity.QualcommFastForwardPowerControlStatistics ),
                    OnQualcommFastForwardPowerControlStatistics ),
                ComposerTaskBuilder.Receive<QualcommReversePowerControlStatistics>(
                    msg => msg.IsMessage( MessageIdentity.QualcommReversePowerControlStatistics ),
                    OnQualcommReversePowerControlStatistics ),
                ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>(
                    msg => msg.IsMessage( MessageIdentity.Qualcomm_STATUS_SNAPSHOT ),
                    OnQualcommStatusSnapshotResponse ) );
        }

        /// <summary>
        /// Creates the composer (this class) in a default state.
        /// </summary>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new CdmaServiceOptionComposer();
        }

        #endregion Methods

        #region OnEventMethods
        /// <summary>
        ///   Handles when a <see cref="QualcommServiceConfiguration" /> is received.
        /// </summary>
        /// <param name="msg"> The received message. </param>
        private void OnQualcommServiceConfiguration(QualcommServiceConfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                // 65535 (0xFFFF) means no service option is available. Skipping it keeps the last
                // known option instead of recording the marker as a real option.
                if(msg.SERVICE_OPTION != ServiceOptionNotAvailable) 
                {
                    CreateIfChanged(msg.UtcTime, msg.SERVICE_OPTION);
                }
            }
        }        

        /// <summary>
        ///   Handles when a <see cref="QualcommFastForwardPowerControl" /> is received.
        /// </summary>
        /// <param name="msg"> The received message. </param>
        private void OnQualcommFastForwardPowerControl( QualcommFastForwardPowerControl msg )
        {
            if ( msg.TryDecodeMessage() )
            {
                // The sentinel rule from the service configuration message applies here too, so a
                // power control report without an active option never overwrites the current one.
                if(msg.SERVICE_OPTION != ServiceOptionNotAvailable)
                {
                    CreateIfChanged(msg.UtcTime, msg.SERVICE_OPTION);
                }
            }
        }

        /// <summary>
        ///   Handles when a <see cref="QualcommFastForwardPowerControlStatistics" /> is received.
        /// </summary>
        /// <param name="msg"> The received message. </param>
        private void OnQualcommFastForwardPowerControlStatistics( QualcommFastForwardPowerControlStatistics msg )
        {
            // The statistics messages expose the option as ServiceOption rather than
            // SERVICE_OPTION, but they follow the same sentinel rule. When decoding fails, &&
            // skips the comparison.
            if ( msg.TryDecodeMessage() && msg.ServiceOption != ServiceOptionNotAvailable)
            {
                CreateIfChanged(msg.UtcTime, msg.ServiceOption);
            }
        }

        /// <summary>
        ///   Handles when a <see cref="QualcommReversePowerControlStatistics" /> is received.
        /// </summary>
        /// <param name="msg"> The received message. </param>
        private void OnQualcommReversePowerControlStatistics( QualcommReversePowerControlStatistics msg )
        {
            // Reverse link statistics follow the same rule as the forward ones.
            if ( msg.TryDecodeMessage() && msg.ServiceOption != ServiceOptionNotAvailable)
            {
                CreateIfChanged(msg.UtcTime, msg.ServiceOption);
            }
        }

        /// <summary>
        ///   Handles when a <see cref="QualcommStatusSnapshotResponse" /> is received.
        /// </summary>
        /// <param name="msg"> The received message. </param>
        private void OnQualcommStatusSnapshotResponse( QualcommStatusSnapshotResponse msg )
        {
            // The snapshot's own fields are never read, but it must still decode. It only marks a
            // point in time at which to check the RF mode. When no RF mode is in context, nothing
            // happens.
            if ( msg.TryDecodeMessage() && LatestCdmaRfMode.IsNotNullAndInContext() )
            {
                // In these three rate-set modes the current service option is marked out of
                // context at the snapshot time. Any other RF mode leaves it untouched.
                if (LatestCdmaRfMode.Value == CdmaRfModeValue.CdmaRateSet1 ||
                    LatestCdmaRfMode.Value == CdmaRfModeValue.CdmaRate1xEvdoCdmaRateSet1 ||
                    LatestCdmaRfMode.Value == CdmaRfModeValue.CdmaRateSet2)
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        #endregion OnEventMethods
    }
}
