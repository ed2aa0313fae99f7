/*
 * Tracks the Tvp RR state from RR state reports. It marks the state out of context on equipment
 * disconnect, or when the Mode IE shows the equipment is out of context, idle or shut down.
 * OnActivate sends each input to its handler after an identity check. Decoded reports pass their
 * RR state to CreateIfChanged. The disconnect and Mode paths call CreateOutOfContext with the IE's
 * UtcTime.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.EMP
{
    /// <summary>
    /// Composes Tvp Rr State.
    /// </summary>
    [ComposerProducerIdentity( ProducerIdentity.TvpContext )]
    [ComposerDependency( MessageIdentity.TvpRRStateReport )]
    [ComposerDependency( InformationElementIdentity.EquipmentDisconnect )]
    [ComposerDependency( InformationElementIdentity.Mode )]
    public class TvpRrStateComposer : NORRIRA.InformationElement.TvpRrStateComposer
    {
        /// <summary>
        /// Returns composer task.
        /// </summary>
        /// <returns> Task. </returns>
        protected override IComposerTask OnActivate()
        {
            // The three Receive branches match the three ComposerDependency attributes; Mode is
            // the input that the MPH composer does not handle.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<TvpRRStateReport>(
                    msg => msg.IsMessage( MessageIdentity.TvpRRStateReport ),
                    OnRRStateReport ),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie => ie.IsInformationElement( InformationElementIdentity.EquipmentDisconnect ),
                    OnEquipmentDisconnect ),
                ComposerTaskBuilder.Receive<Mode>(
                    ie => ie.IsInformationElement( InformationElementIdentity.Mode ),
                    OnMode ) );
        }

        /// <summary>
        /// Creates new instance of composer.
        /// </summary>
        /// <returns>New instance of composer.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new TvpRrStateComposer();
        }

        /// <summary>
        /// Handles TvpRrStateReport message.
        /// </summary>
        /// <param name="msg"> Message. </param>
        private void OnRRStateReport( TvpRRStateReport msg )
        {
            // A report that fails to decode is ignored.
            if ( msg.TryDecodeMessage() == false )
            {
                return;
            }
            foreach ( TvpRRStateReport.ContentsElement il3Message in msg.Contents )
            {
                if ( il3Message.OptionalrrState != null )
                {
                    CreateIfChanged( msg.UtcTime, il3Message.OptionalrrState.State );
                    // Stopping here means only the first element carrying an rrState is used;
                    // later elements in the same report are ignored.
                    break;
                }
            }
        }

        /// <summary>
        /// Handles EquipmentDisconnect IE.
        /// </summary>
        /// <param name="ie"> IE. </param>
        private void OnEquipmentDisconnect( EquipmentDisconnect ie )
        {
            CreateOutOfContext( ie.UtcTime );
        }

        /// <summary>
        /// Handles the Mode IE.
        /// </summary>
        /// <param name="ie"> IE. </param>
        private void OnMode( Mode ie )
        {
            // This check comes first, so an out-of-context Mode ends the RR state even though its
            // value is not valid.
            if ( !Domain.Refinement.InformationElement.IsNotNullAndInContext( ie ) )
            {
                CreateOutOfContext( ie.UtcTime );
                return;
            }

            // An in-context Mode that is not valid is ignored and changes nothing.
            if ( !Domain.Refinement.InformationElement.IsNotNullAndIsValid( ie ) )
            {
                return;
            }

            // Idle and Shutdown both take the RR state out of context. Any other valid mode value
            // reaches the end of the method without making a call.
            if ( ie.Value == ModeValue.Idle )
            {
                CreateOutOfContext( ie.UtcTime );
                return;
            }

            if ( ie.Value == ModeValue.Shutdown )
            {
                CreateOutOfContext( ie.UtcTime );
                return;
            }
        }
    }
}
