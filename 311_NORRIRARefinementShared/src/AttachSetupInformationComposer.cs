namespace NORRIRA.Refinement.Shared
{
    using System.Collections.Generic;
    using Business;
    using DataModel;
    using Decoder.Messages.L3;
    using IdentityRepository;
    using NORRIRA.InformationElement;
    using Refinement.Composer;
    using Refinement.Utility;

    /// <summary>
    /// Handles the creation of the <see cref="AttachSetupInformation"/> InformationElement.
    /// </summary>
    [ComposerProducerIdentity( ProducerIdentity.DataRefinement )]
    [ComposerDependency( true )]
    [ComposerDependency( MessageIdentity.GmmAttachRequest )]
    [ComposerDependency( MessageIdentity.GmmAttachAccept )]
    [ComposerDependency( MessageIdentity.GmmAttachReject )]
    public sealed class AttachSetupInformationComposer : NORRIRA.InformationElement.AttachSetupInformationComposer
    {
        private UtcTime startTime;
        private bool firstAttachRequestReceived;
        private bool attachAcceptReceived;

        /// <summary>
        /// Initializes a new instance of the <see cref="AttachSetupInformationComposer"/> class.
        /// </summary>
        public AttachSetupInformationComposer()
            : base()
        {
        }

        /// <summary>
        /// Called when activating composer.
        /// </summary>
        /// <returns>
        /// The task to execute when composer is active.
        /// </returns>
        protected override IComposerTask OnActivate()
        {
            return new IterativeComposerTask( Handler );
        }

        /// <summary>
        /// Called to instantiate the default composer.
        /// </summary>
        /// <returns>
        /// Returns a new instance of this composer.
        /// </returns>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new AttachSetupInformationComposer();
        }

        /// <summary>
        /// Each pass of the outer loop is one attach attempt. A decoded request arms a timeout of
        /// AttachFailure.Timeout from its time, and the attempt waits for accept, reject or
        /// timeout. Once that choice completes, the loop goes back to waiting for a new request.
        /// </summary>
        private IEnumerator<IComposerTask> Handler()
        {
            while( true )
            {
                // Reset first attach request received flag to make sure that a decoded attach request starts the procedure.
                firstAttachRequestReceived = false;

                // Wait until a decoded attach request has been received
                while( !firstAttachRequestReceived )
                {
                    // Repeated until a request decodes, because an undecodable one leaves the flag
                    // false.
                    yield return ComposerTaskBuilder.Receive<GmmAttachRequest>(
                        msg => msg.IsMessage( MessageIdentity.GmmAttachRequest ),
                        OnGmmAttachRequest );
                }

                // Wait for next event
                yield return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Timeout( startTime, AttachFailure.Timeout, OnTimeout ),
                        
                    ComposerTaskBuilder.Receive<GmmAttachAccept>(
                        msg => msg.IsMessage( MessageIdentity.GmmAttachAccept ),
                        OnGmmAttachAccept ),
                        
                    ComposerTaskBuilder.Receive<GmmAttachReject>(
                        msg => msg.IsMessage( MessageIdentity.GmmAttachReject ),
                        OnGmmAttachReject ));
            }
        }

        private void OnGmmAttachRequest( GmmAttachRequest msg )
        {
            if( msg.TryDecodeMessage() )
            {
                firstAttachRequestReceived = true;
                // Cleared for every new request, so an accept from an earlier attempt cannot hide
                // a timeout failure in this one.
                attachAcceptReceived = false;
                startTime = msg.UtcTime;
            }
        }

        private void OnGmmAttachAccept( GmmAttachAccept msg )
        {
            if( msg.TryDecodeMessage() && firstAttachRequestReceived )
            {
                attachAcceptReceived = true;
                // The setup time runs from the request to the accept. A request at 10.0 s and an
                // accept at 10.8 s give 0.8 s.
                CreateAttachSetupTime( msg.UtcTime, new Duration( msg.UtcTime.Time - startTime.Time ) );
            }
        }

        private void OnGmmAttachReject( GmmAttachReject msg )
        {
            if( msg.TryDecodeMessage() && firstAttachRequestReceived )
            {
                CreateAttachFailure( msg.UtcTime, new Duration( msg.UtcTime.Time - startTime.Time ) );
            }
        }

        private void OnTimeout( Timeout item )
        {
            // Timeouts whose cause is a data message are ignored. Otherwise a failure is reported
            // with the time from the request to the timeout, unless an accept has already been
            // seen.
            if( !DataRefinementHelperFunctions.IsDataMessage( item.Cause ) )
            {
                if( !attachAcceptReceived )
                {
                    CreateAttachFailure( item.UtcTime, new Duration( item.UtcTime.Time - startTime.Time ) );
                }
            }
        }
    }
}
