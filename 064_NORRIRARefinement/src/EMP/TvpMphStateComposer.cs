/*
 * Tracks the Tvp MPH state from three inputs: MPH state reports, MPH channel reports and equipment
 * disconnect IEs. OnActivate routes each input to its own handler. Decoded state reports pass the
 * state of each content element to CreateIfChanged. Channel reports that carry an empty or passive
 * part pass the fixed Passive value instead, and a disconnect calls CreateOutOfContext. Every
 * handler stamps its output with the UtcTime of the incoming message or IE.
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
    /// Composes Tvp Mph State.
    /// </summary>
    [ComposerProducerIdentity( ProducerIdentity.TvpContext )]
    [ComposerDependency( MessageIdentity.TvpMphStateReport )]
    [ComposerDependency( MessageIdentity.TvpMphChannelReport )]
    [ComposerDependency( InformationElementIdentity.EquipmentDisconnect )]
    public class TvpMphStateComposer : NORRIRA.InformationElement.TvpMphStateComposer
    {
        /// <summary>
        /// Returns composer task.
        /// </summary>
        /// <returns></returns>
        protected override IComposerTask OnActivate()
        {
            // Choice combines the three Receive branches into one task, and each branch's filter
            // checks the identity before its handler runs. Each filter matches one of the three
            // ComposerDependency attributes on the class.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<TvpMphStateReport>(
                    msg => msg.IsMessage( MessageIdentity.TvpMphStateReport ),
                    OnMphStateReport ),
                ComposerTaskBuilder.Receive<TvpMphChannelReport>(
                    msg => msg.IsMessage( MessageIdentity.TvpMphChannelReport ),
                    OnMphChannelReport ),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie => ie.IsInformationElement( InformationElementIdentity.EquipmentDisconnect ),
                    OnEquipmentDisconnect ) );
        }

        /// <summary>
        /// Creates new instance of composer.
        /// </summary>
        /// <returns> TvpMphStateComposer. </returns>
        protected override IComposer OnCreateDefault()
        {
            // Returns this derived type rather than the base TvpMphStateComposer it inherits from,
            // so the new instance keeps these handlers.
            return new TvpMphStateComposer();
        }

        /// <summary>
        /// Handles TvpMphStateReport message.
        /// </summary>
        /// <param name="msg"> Message. </param>
        private void OnMphStateReport( TvpMphStateReport msg )
        {
            // A report that fails to decode is dropped and produces nothing.
            if ( msg.TryDecodeMessage() == false )
            {
                return;
            }
            // Every element with an MPH state is passed on, so a report with two such elements
            // makes two CreateIfChanged calls with the same UtcTime.
            foreach ( var content in msg.Contents )
            {
                if ( content.OptionalMPHSTATE != null )
                {
                    CreateIfChanged( msg.UtcTime, content.OptionalMPHSTATE.mphState.State );
                }
            }
        }

        /// <summary>
        /// Handles TvpMphChannelReport message.
        /// </summary>
        /// <param name="msg"> Message. </param>
        private void OnMphChannelReport( TvpMphChannelReport msg )
        {
            if ( msg.TryDecodeMessage() == false )
            {
                return;
            }
            // Either optional part is enough on its own; a channel report with neither part leaves
            // the state untouched.
            if ( msg.Optionalempty != null || msg.Optionalpassive != null )
            {
                CreateIfChanged( msg.UtcTime, TvpMphStateValue.Passive );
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
    }
}
