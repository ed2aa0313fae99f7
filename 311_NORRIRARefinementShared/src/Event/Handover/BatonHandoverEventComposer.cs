/*
 * Detects TD-SCDMA baton handovers from physical channel reconfiguration messages and reports
 * whether each one succeeds or fails. The handlers for RRC state, serving primary UARFCN and
 * serving cell parameter ID only store the latest element of each kind. A decoded reconfiguration
 * with its baton indication set is compared against those stored serving values. If it points to a
 * different UARFCN or CPI while in Cell DCH, it marks a handover as pending and keeps the
 * destination. The next decoded Complete or Failure message then emits the matching event through
 * the base class, if one is pending, and always clears the pending state.
 */
namespace NORRIRA.Refinement.Shared.Event.Handover
{
    using NORRIRA.Business;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.Domain.Refinement;
    using InformationElement = NORRIRA.Domain.Refinement.InformationElement;
    /// <summary>
    /// Gets the latest interpretation of the network parameters, into baton handover events.
    /// </summary>
    [ComposerDependency( InformationElementIdentity.RrcState )]
    [ComposerDependency( InformationElementIdentity.TdscdmaServingCellParameterId )]
    [ComposerDependency( InformationElementIdentity.TdscdmaServingPrimaryUarfcn )]
    [ComposerDependency( MessageIdentity.L3MessagePhysicalChannelReconfiguration )]
    [ComposerDependency( MessageIdentity.L3MessagePhysicalChannelReconfigurationComplete )]
    [ComposerDependency( MessageIdentity.L3MessagePhysicalChannelReconfigurationFailure )]
    [ComposerProducerIdentity( ProducerIdentity.Unlicensed )]

    public sealed class BatonHandoverEventComposer : NORRIRA.InformationElement.BatonHandoverEventComposer
    {
        #region Fields
        /// <summary>
        /// Set only by CheckBatonHandoverSetup and cleared only by ResetBatonHandoverParameters;
        /// while true, the two target fields below hold the destination to report.
        /// </summary>
        private bool batonHandoverInProgess;
        private Uarfcn batonHandoverTargetUarfcn;
        /// <summary>
        /// Null whenever no handover is pending, because the setup check only stores a destination
        /// CPI that has a value.
        /// </summary>
        private int? batonHandoverTargetServingCellParameterId;
        /// <summary>
        /// These three fields are stored as they arrive, without any check; null or out-of-context
        /// values are caught only when a reconfiguration is evaluated, and they simply block
        /// detection.
        /// </summary>
        private RrcState latestRrcState;
        private TdscdmaServingPrimaryUarfcn latestTdscdmaServingPrimaryUarfcn;
        private TdscdmaServingCellParameterId latestTdscdmaServingCellParameterId;
        #endregion

        #region Implementation of ComposerBase

        protected override IComposerTask OnActivate()
        {
            // Each Receive pairs a message or element type with an identity predicate and one of
            // the handlers below; the handlers either update fields or emit events through the
            // base class.
            return ComposerTaskBuilder.Choice
                   (
                       ComposerTaskBuilder.Receive<PhysicalChannelReconfigurationFailure>( msg => msg.IsMessage( MessageIdentity.L3MessagePhysicalChannelReconfigurationFailure ), OnPhysicalChannelReconfigurationFailure ),
                       ComposerTaskBuilder.Receive<PhysicalChannelReconfigurationComplete>( msg => msg.IsMessage( MessageIdentity.L3MessagePhysicalChannelReconfigurationComplete ), OnPhysicalChannelReconfigurationComplete ),
                       ComposerTaskBuilder.Receive<PhysicalChannelReconfiguration>( msg => msg.IsMessage( MessageIdentity.L3MessagePhysicalChannelReconfiguration ), OnPhysicalChannelReconfiguration ),
                       ComposerTaskBuilder.Receive<TdscdmaServingPrimaryUarfcn>( ie => ie.IsInformationElement( InformationElementIdentity.TdscdmaServingPrimaryUarfcn ), OnTdscdmaServingPrimaryUarfcn ),
                       ComposerTaskBuilder.Receive<TdscdmaServingCellParameterId>( ie => ie.IsInformationElement( InformationElementIdentity.TdscdmaServingCellParameterId ), OnTdscdmaServingCellParameterId ),
                       ComposerTaskBuilder.Receive<RrcState>( ie => ie.IsInformationElement( InformationElementIdentity.RrcState ), OnRrcState ) );
        }

        #endregion

        #region Implementation of BaseComposer

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            // The new instance starts with no pending handover and no stored elements.
            return new BatonHandoverEventComposer();
        }
        #endregion

        #region Handlers
        void OnRrcState( RrcState ie )
        {
            latestRrcState = ie;
        }

        void OnTdscdmaServingPrimaryUarfcn( TdscdmaServingPrimaryUarfcn ie )
        {
            latestTdscdmaServingPrimaryUarfcn = ie;
        }

        void OnTdscdmaServingCellParameterId( TdscdmaServingCellParameterId ie )
        {
            latestTdscdmaServingCellParameterId = ie;
        }

        void OnPhysicalChannelReconfigurationComplete( PhysicalChannelReconfigurationComplete msg )
        {
            // A message that fails to decode is ignored and leaves any pending handover untouched.
            if ( msg.TryDecodeMessage() )
            {
                CheckHandoverComplete( msg.UtcTime );
            }
        }

        void OnPhysicalChannelReconfigurationFailure( PhysicalChannelReconfigurationFailure msg )
        {
            if ( msg.TryDecodeMessage() )
            {
                CheckHandoverFailure( msg.UtcTime );
            }
        }

        void OnPhysicalChannelReconfiguration( PhysicalChannelReconfiguration msg )
        {
            if ( msg.TryDecodeMessage() )
            {
                var downlinkUarfcn = msg.GetDownlinkUarfcn();
                var cellParameterId = msg.GetCellParameterId();
                var batonIndication = msg.GetBatonIndication();

                // The break makes the body run at most once, so this is a single check that runs
                // only when the baton indication is set; a reconfiguration without it neither
                // starts nor clears a pending handover.
                while ( batonIndication )
                {
                    // The CPI is passed on as a nullable int; a null value makes the setup check
                    // decline.
                    CheckBatonHandoverSetup( downlinkUarfcn, cellParameterId == null ? ( int? ) null : cellParameterId.Value );
                    break;
                }
            }
        }
        ////Baton Handover Procedure:
        ////At the start, latest tdscdma serving cell parameter id and latest tdscdma serving primary uarfcn are stored from event log
        ////Check for an involved handover if the latest RRC state is cell DCH and the destination uarfcn and destination cpi 
        ////are different from latest tdscdma serving primary uarfcn and tdscdma serving cell parameter id 

        /// <summary>
        /// Check for a baton handover involved physical channel reconfiguration.
        /// </summary>
        /// <param name="destinationUarfcn">The channel number to which the MS is reconfigured.</param>
        /// <param name="destinationCpi">The cell parameter IDs to which the MS is reconfigured. May be null (not-present).</param>
        private void CheckBatonHandoverSetup( Uarfcn destinationUarfcn, int? destinationCpi )
        {
            // Detection requires an in-context RRC state of Cell DCH; in any other state, the
            // pending state is left exactly as it was.
            if ( InformationElement.IsNotNullAndInContext( latestRrcState ) && latestRrcState.Value == RrcStateValue.CellDch )
            {
                if ( InformationElement.IsNotNullAndInContext( latestTdscdmaServingPrimaryUarfcn )
                    && InformationElement.IsNotNullAndInContext( latestTdscdmaServingCellParameterId ) )
                {
                    Uarfcn currentUarfcn = latestTdscdmaServingPrimaryUarfcn.Value;
                    int currentCpi = latestTdscdmaServingCellParameterId.Value;

                    // The current UARFCN, the destination UARFCN and the destination CPI must all
                    // be usable, otherwise no comparison is made.
                    if ( currentUarfcn.IsValid && destinationUarfcn.IsValid && destinationCpi.HasValue )
                    {
                        // Example: current UARFCN 10055 with CPI 12 and destination 10055 with CPI
                        // 20 differ only in CPI, which is enough to mark a handover; identical
                        // values mark nothing. A second qualifying reconfiguration before
                        // completion overwrites the stored target.
                        if ( destinationUarfcn != currentUarfcn
                        || ( ( destinationCpi.Value != currentCpi ) ) )
                        {
                            batonHandoverInProgess = true;
                            batonHandoverTargetUarfcn = destinationUarfcn;
                            batonHandoverTargetServingCellParameterId = destinationCpi;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Determines whether an ongoing baton handover has successfully completed.
        /// </summary>
        /// <param name="utcTime">The timestamp of the information element.</param>
        private void CheckHandoverComplete( UtcTime utcTime )
        {
            // The event carries the target saved at setup, not the current serving values.
            if ( batonHandoverInProgess )
            {
                base.CreateBatonHandover( utcTime, new BatonHandoverValue( batonHandoverTargetUarfcn, batonHandoverTargetServingCellParameterId ) );
            }

            // The reset runs even when nothing was pending, so a Complete without a prior setup
            // only clears state, and a repeated Complete emits nothing.
            ResetBatonHandoverParameters();
        }

        /// <summary>
        /// Determines whether an ongoing baton handover has failed to complete.
        /// </summary>
        /// <param name="utcTime">The timestamp of the information element.</param>
        private void CheckHandoverFailure( UtcTime utcTime )
        {
            if ( batonHandoverInProgess )
            {
                // Mirrors the completion path: it reports the saved target and then clears it the
                // same way.
                base.CreateBatonHandoverFailure( utcTime, new BatonHandoverFailureValue( batonHandoverTargetUarfcn, batonHandoverTargetServingCellParameterId ) );
            }

            ResetBatonHandoverParameters();
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Returns the fields to the same no-pending state the constructor sets up.
        /// </summary>
        private void ResetBatonHandoverParameters()
        {
            batonHandoverInProgess = false;
            batonHandoverTargetUarfcn = Uarfcn.InvalidValue;
            batonHandoverTargetServingCellParameterId = null;
        }
        #endregion

        #region Constructor
        public BatonHandoverEventComposer()
        {
            // Starts the target at the same invalid value that the reset uses.
            batonHandoverTargetUarfcn = Uarfcn.InvalidValue;
        }
        #endregion

    }
}
