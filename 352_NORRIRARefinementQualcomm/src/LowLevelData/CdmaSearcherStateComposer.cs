/*
 * Turns decoded Qualcomm searcher and finger messages into CDMA searcher state values, using the
 * latest radio technology and searcher state kept by the shared base composer. Each handler first
 * decodes its message and drops any that fail. Under IS-95, the raw searcher state from the
 * message is cast to CdmaSearcherStateValue and passed to CreateIfChanged. Under DO, the 1xEV-DO
 * finger message instead marks a currently valid searcher state as out of context.
 */
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    #region Using directives


    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    #endregion

    #region Attributes

    // The five message dependencies listed here match the five receivers built in OnActivate, so
    // keep the attributes and the receivers in step when adding or removing a message type.
    [ComposerProducerIdentity( ProducerIdentity.Qualcomm )]
    [ComposerDependency( MessageIdentity.NORRIRA_Decoder_Messages_Qualcomm_Qualcomm1xEvdoFingerVer2 )]
    [ComposerDependency( MessageIdentity.QualcommSearcherAndFingerVer2Obsolete )]
    [ComposerDependency( MessageIdentity.QualcommSearcherAndFingerObsolete )]
    [ComposerDependency( MessageIdentity.QualcommGeneralizedSearcherFingerStatus )]
    [ComposerDependency( MessageIdentity.QualcommGeneralizedSearcherGeneralStatus )]

    #endregion
    public class CdmaSearcherStateComposer : Refinement.Shared.CdmaSearcherStateComposer
    {
        #region Methods

        /// <summary>
        ///   Defines the composer task to use when the composer is activated.
        /// </summary>
        /// <returns> The task for the composer. </returns>
        protected override IComposerTask OnActivate()
        {
            // Each receiver pairs a message-identity predicate with its handler, and
            // BaseComposerTask is included as one more alternative so the base composer still gets
            // its own messages.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoFingerVer2>(
                    msg => msg.IsMessage( MessageIdentity.NORRIRA_Decoder_Messages_Qualcomm_Qualcomm1xEvdoFingerVer2 ),
                    OnQualcomm1XEvdoFingerVer2 ),
                ComposerTaskBuilder.Receive<QualcommSearcherAndFingerObsolete>(
                    msg => msg.IsMessage( MessageIdentity.QualcommSearcherAndFingerObsolete ),
                    OnQualcommSearcherAndFingerObsolete ),
                ComposerTaskBuilder.Receive<QualcommSearcherAndFingerVer2Obsolete>(
                    msg => msg.IsMessage( MessageIdentity.QualcommSearcherAndFingerVer2Obsolete ),
                    OnQualcommSearcherAndFingerVer2Obsolete ),
                    ComposerTaskBuilder.Receive<QualcommGeneralizedSearcherFingerStatus>(
                    msg => msg.IsMessage( MessageIdentity.QualcommGeneralizedSearcherFingerStatus ),
                    OnQualcommGeneralizedSearcherFingerStatus ),
                    ComposerTaskBuilder.Receive<QualcommGeneralizedSearcherGeneralStatus>(
                    msg => msg.IsMessage( MessageIdentity.QualcommGeneralizedSearcherGeneralStatus ),
                    OnQualcommGeneralizedSearcherGeneralStatus ),
                BaseComposerTask );
        }

        /// <summary>
        /// Creates the composer (this class) in a default state.
        /// </summary>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns a new instance, so none of the latest values tracked by this composer are
            // carried over.
            return new CdmaSearcherStateComposer();
        }

        #endregion Methods

        #region OnEventMethods

        /// <summary>
        ///   Handles when a <see cref="Qualcomm1xEvdoFingerVer2" /> is received.
        /// </summary>
        /// <param name="msg"> The received message. </param>
        private void OnQualcomm1XEvdoFingerVer2( Qualcomm1xEvdoFingerVer2 msg )
        {
            // A message that cannot be decoded is ignored and produces no output.
            if ( !msg.TryDecodeMessage() )
            {
                return;
            }

            // Check Rat
            if ( LatestRadioTechnology.IsNotNullAndIsValid() 
                && LatestRadioTechnology.Value == RadioTechnology.IsDO)
            {
                // Check InContext
                if ( LatestCdmaSearcherState.IsNotNullAndIsValid() )
                {
                    // Uses the DO message's timestamp to mark the current searcher state out of
                    // context, since this composer emits no searcher state values while the radio
                    // technology is DO.
                    CreateOutOfContext( msg.UtcTime );                        
                }
            }
        }

        /// <summary>
        ///   Handles when a <see cref="QualcommSearcherAndFingerObsolete" /> is received.
        /// </summary>
        /// <param name="msg"> The received message. </param>
        private void OnQualcommSearcherAndFingerObsolete( QualcommSearcherAndFingerObsolete msg )
        {
            // Decoding has to succeed before contents is read.
            if ( msg.TryDecodeMessage() )
            {
                // Only IS-95 is handled here; when no valid radio technology is known yet, the
                // message is dropped rather than kept for later.
                if ( LatestRadioTechnology.IsNotNullAndIsValid() && LatestRadioTechnology.Value == RadioTechnology.Is95 )
                {
                    // A C# enum cast performs no range check, so a raw state with no named
                    // CdmaSearcherStateValue member still passes through as its bare numeric
                    // value.
                    this.CreateIfChanged( msg.UtcTime, (NORRIRA.Business.CdmaSearcherStateValue)msg.contents.SearcherState );
                }
            }
        }
        
        /// <summary>
        ///   Handles when a <see cref="QualcommSearcherAndFingerVer2Obsolete" /> is received.
        /// </summary>
        /// <param name="msg"> The received message. </param>
        private void OnQualcommSearcherAndFingerVer2Obsolete( QualcommSearcherAndFingerVer2Obsolete msg )
        {
            if ( msg.TryDecodeMessage() )
            {
                if ( LatestRadioTechnology.IsNotNullAndIsValid() && LatestRadioTechnology.Value == RadioTechnology.Is95 )
                {
                    // Matches the older obsolete layout, so both message versions produce the same
                    // kind of searcher state value.
                    this.CreateIfChanged( msg.UtcTime, (NORRIRA.Business.CdmaSearcherStateValue)msg.contents.SearcherState );
                }
            }
        }

        /// <summary>
        ///   Handles when a <see cref="QualcommGeneralizedSearcherFingerStatus" /> is received.
        /// </summary>
        /// <param name="msg"> The received message. </param>
        private void OnQualcommGeneralizedSearcherFingerStatus( QualcommGeneralizedSearcherFingerStatus msg )
        {
            // Decoding and the radio technology validity check are combined here, and the IS-95
            // comparison follows in the inner check.
            if ( msg.TryDecodeMessage() && LatestRadioTechnology.IsNotNullAndIsValid() )
            {
                if ( LatestRadioTechnology.Value == RadioTechnology.Is95 )
                {
                    // A single message can yield several CreateIfChanged calls, all with the same
                    // timestamp and in subpacket order. For example, subpackets whose statuses are
                    // A, null and B give two calls, first with A and then with B.
                    foreach ( var subpacket in msg.contents.SubPackets )
                    {
                        // The searcher status is optional per subpacket, so subpackets without one
                        // are skipped.
                        if ( subpacket.OptionalSearcherStatus != null )
                        {
                            this.CreateIfChanged(msg.UtcTime, (NORRIRA.Business.CdmaSearcherStateValue)subpacket.OptionalSearcherStatus.SearcherState);
                        }
                    }
                }
            }
        }

        /// <summary>
        ///   Handles when a <see cref="QualcommGeneralizedSearcherGeneralStatus" /> is received.
        /// </summary>
        /// <param name="msg"> The received message. </param>
        private void OnQualcommGeneralizedSearcherGeneralStatus( QualcommGeneralizedSearcherGeneralStatus msg )
        {
            // Uses the same rule as the finger status handler, with decoding, validity and the
            // IS-95 check folded into a single condition.
            if ( msg.TryDecodeMessage() && LatestRadioTechnology.IsNotNullAndIsValid() && LatestRadioTechnology.Value == RadioTechnology.Is95 )
            {
                foreach ( var subpacket in msg.contents.SubPackets )
                {
                    if ( subpacket.OptionalSearcherStatus != null )
                    {
                        // Called once for each subpacket that carries a searcher status, so later
                        // subpackets in the same message come after earlier ones.
                        this.CreateIfChanged( msg.UtcTime, (NORRIRA.Business.CdmaSearcherStateValue)subpacket.OptionalSearcherStatus.SearcherState );
                    }
                }
            }
        }
        #endregion OnEventMethods
    }
}
