/*
 * Decides when the GSM timing advance goes out of context, using mode, BCCH ARFCN, radio
 * technology, cell change and handover command inputs, and keeps a fallback value across cell
 * changes. BaseComposerTask sends each received item to one handler by its identity. Handlers save
 * the latest inputs for subclasses to read, and some call CreateOutOfContext. A valid cell change
 * saves the last valid timing advance, and an invalid one emits that saved value again.
 */
#region Using Directives


using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

using NORRIRA.Decoder.Messages.L3;

using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

#endregion

namespace NORRIRA.Refinement.Shared.RadioMeasurement
{
    [ComposerDependency( MessageIdentity.HandoverCommand )]
    [ComposerDependency( InformationElementIdentity.GsmCellChange )]
    [ComposerDependency( InformationElementIdentity.Mode )]
    [ComposerDependency( InformationElementIdentity.GsmArfcnBcch )]
    [ComposerDependency( InformationElementIdentity.RadioTechnology )]
    public abstract class GsmTimingAdvanceComposer : NORRIRA.InformationElement.GsmTimingAdvanceComposer
    {
        /// <summary>
        /// Holds the saved timing advance, which is used only while fallbackTimingAdvanceStored is
        /// true.
        /// </summary>
        private int fallbackTimingAdvance;
        private bool fallbackTimingAdvanceStored;

        protected GsmArfcnBcch LatestGsmArfcnBcch
        {
            get;
            private set;
        }

        /// <summary>
        /// Set when a BCCH ARFCN arrives and cleared once a message input finishes final
        /// composition, so a handover command that follows a new ARFCN before that point goes out
        /// of context.
        /// </summary>
        protected bool IsGsmArfcnBcchChangedWithMessage
        {
            get;
            private set;
        }

        protected Mode LatestMode
        {
            get;
            private set;
        }

        protected RadioTechnology LatestRadioTechnology
        {
            get;
            private set;
        }

        /// <summary>
        /// A Choice over five receivers: each input goes to the handler whose identity it matches.
        /// </summary>
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<Mode>( ie => ie.IsInformationElement( InformationElementIdentity.Mode ), OnMode ),
                    ComposerTaskBuilder.Receive<GsmArfcnBcch>( ie => ie.IsInformationElement( InformationElementIdentity.GsmArfcnBcch ), OnGsmArfcnBcch ),
                    ComposerTaskBuilder.Receive<GsmCellChange>( ie => ie.IsInformationElement( InformationElementIdentity.GsmCellChange ), OnGsmCellChange ),
                    ComposerTaskBuilder.Receive<HandoverCommand>( msg => msg.IsMessage( MessageIdentity.HandoverCommand ), OnHandoverCommandMessage ),
                    ComposerTaskBuilder.Receive<RadioTechnology>( ie => ie.IsInformationElement( InformationElementIdentity.RadioTechnology ), OnRadioTechnology ) );
            }
        }

        protected override void OnFinalCompose2( IIdentifiable producerInput )
        {
            base.OnFinalCompose2( producerInput );

            // The flag is cleared only for message inputs, so information elements composed
            // between messages leave it set.
            if( producerInput.IsMessage() ) { IsGsmArfcnBcchChangedWithMessage = false; }
        }

        private void OnGsmArfcnBcch( GsmArfcnBcch ie )
        {
            IsGsmArfcnBcchChangedWithMessage = true;

            LatestGsmArfcnBcch = ie;
        }

        private void OnMode( Mode ie )
        {
            // A Searching or GsmInactive mode ends the timing advance context; the mode is still
            // stored afterwards even if it is null or invalid.
            if( NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid( ie )
                && ( ( ie.Value == ModeValue.Searching ) || ( ie.Value == ModeValue.GsmInactive ) ) )
            { CreateOutOfContext( ie.UtcTime ); }

            LatestMode = ie;
        }

        private void OnGsmCellChange( GsmCellChange ie )
        {
            if( ie.IsValid() )
            {
                // The fallback is saved before any out-of-context result, so it keeps the timing
                // advance from before this cell change.
                StoreFallback();

                if( ( ie.Value.ModeValue == ModeValue.GsmInactive )
                    || ( ie.Value.ModeValue == ModeValue.GsmActive ) )
                { CreateOutOfContext( ie.UtcTime ); }
            }
            else { RestoreFallback( ie.UtcTime ); }
        }

        private void OnHandoverCommandMessage( HandoverCommand msg )
        {
            // A command that fails to decode has no effect.
            if( !msg.TryDecodeMessage() ) { return; }

            // Out of context if no BCCH ARFCN is known, if the known one is not in context, or if
            // it changed since the last message.
            if( !NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext( LatestGsmArfcnBcch ) || IsGsmArfcnBcchChangedWithMessage ) { CreateOutOfContext( msg.UtcTime ); }
        }

        private void OnRadioTechnology( RadioTechnology ie )
        {
            if( ie.InContext && ( ie.Value == NORRIRA.IdentityRepository.RadioTechnology.LTE ) ) { CreateOutOfContext( ie.UtcTime ); }

            LatestRadioTechnology = ie;
        }

        private void RestoreFallback( UtcTime time )
        {
            // If the last cell change found no valid timing advance, an invalid cell change gives
            // out of context instead of a value.
            if( !fallbackTimingAdvanceStored ) { CreateOutOfContext( time ); return; }

            Create( time, fallbackTimingAdvance );
        }

        private void StoreFallback()
        {
            // Cleared first, so a null or invalid latest value leaves no old fallback behind.
            fallbackTimingAdvanceStored = false;
            if( LatestTimingAdvance == null || !LatestTimingAdvance.IsValid() ) { return; }

            fallbackTimingAdvance = LatestTimingAdvance.Value;
            fallbackTimingAdvanceStored = true;
        }
    }
}
