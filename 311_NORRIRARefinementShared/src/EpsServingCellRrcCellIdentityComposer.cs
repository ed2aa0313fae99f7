/*
 * Composes the serving cell's RRC cell identity by caching identities read from SIB1 messages
 * under a key of (downlink EARFCN, physical cell id). The serving cell identity and EARFCN
 * handlers, SIB1 decoding and UpdateValue change state and set timeToCreate. OnFinalCompose2 then
 * builds the key from the current serving cell, looks it up, and either emits the cached identity
 * if it changed or marks the output out of context. Output is written only in OnFinalCompose2, and
 * at most once for each pending flag.
 */
using System;
using System.Collections.Generic;
using NORRIRA.InformationElement;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Domain;
using NORRIRA.Refinement.Composer;
using NORRIRA.Business;
using NORRIRA.DataModel;

using Composes_In = NORRIRA.Refinement.Composer.ComposerDependencyAttribute;
using IE_ID = NORRIRA.IdentityRepository.InformationElementIdentity;
using MSG_ID = NORRIRA.IdentityRepository.MessageIdentity;

namespace NORRIRA.Refinement.Shared
{
    [Composes_In(IE_ID.EpsServingCellIdentity)]
    [Composes_In(IE_ID.EpsServingCellDownlinkEarfcn)]
    [Composes_In(MSG_ID.EpsSi1)]
    [Composes_In(MSG_ID.EpsMib)]
    public abstract class EpsServingCellRrcCellIdentityComposer : NORRIRA.InformationElement.EpsServingCellRrcCellIdentityComposer
    {
        /// <summary>
        /// Set by every input that could change the result and cleared by OnFinalCompose2, so
        /// composing happens once per batch of changes.
        /// </summary>
        private bool timeToCreate;
        /// <summary>
        /// Holds an identity for each cell seen, not only the current one, so switching back to a
        /// known cell can resolve at once. Keys are stored only after passing IsValidValues (PCI
        /// 0..503).
        /// </summary>
        private readonly Dictionary<Tuple<Earfcn, int>, RrcCellIdentity> associatedCellIdentities;

        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice
                (                    
                   ComposerTaskBuilder.Receive<EpsServingCellIdentity>( ie => ie.IsInformationElement( IE_ID.EpsServingCellIdentity ), OnEpsServingCellIdentity ),
                   ComposerTaskBuilder.Receive<EpsServingCellDownlinkEarfcn>( ie => ie.IsInformationElement( IE_ID.EpsServingCellDownlinkEarfcn ), OnEpsServingCellDownlinkEarfcn ),
                   ComposerTaskBuilder.Receive<EpsSystemInformationBlockType1>( msg => msg.IsMessage( MSG_ID.EpsSi1 ), OnEpsSystemInformationBlockType1 )
                );
            }
        }

        protected EpsServingCellRrcCellIdentityComposer()
        {
            associatedCellIdentities = new Dictionary<Tuple<Earfcn, int>, RrcCellIdentity>();
        }

        /// <summary>
        /// Runs only when an update is pending. A missing or out-of-context serving cell identity
        /// or EARFCN, a cell not yet in the cache, or an invalid cached identity all produce
        /// out-of-context output.
        /// </summary>
        protected sealed override void OnFinalCompose2( IIdentifiable producerInput )
        {
            if ( !timeToCreate )
                return;

            timeToCreate = false;
            RrcCellIdentity value = null;
            
            //Before we check validity, make sure ie are in context.
            if ( Domain.Refinement.InformationElement.IsNotNullAndInContext( CurrentEpsServingCellIdentity ) && Domain.Refinement.InformationElement.IsNotNullAndInContext( CurrentEpsServingCellDownlinkEarfcn ) )
            {
                // A missing primary cell identity becomes int.MaxValue. No stored key can have
                // that value, so the lookup misses and the output goes out of context.
                var key = Tuple.Create( CurrentEpsServingCellDownlinkEarfcn.PrimaryEarfcn, CurrentEpsServingCellIdentity.PrimaryCellIdentity.GetValueOrDefault( int.MaxValue ) );
                associatedCellIdentities.TryGetValue( key, out value );
            }

            if ( value != null && value.IsValid )
                base.CreateIfChanged( producerInput.UtcTime, value );
            else
                base.CreateOutOfContext( producerInput.UtcTime );
        }

        /// <summary>
        /// These hide the base methods so that derived classes write through UpdateValue, which
        /// feeds the cache and leaves emission to OnFinalCompose2.
        /// </summary>
        [Obsolete( "Dont use this, use UpdateValue instead" )]
        protected new void CreateOutOfContext( UtcTime utcTime )
        {
            base.CreateOutOfContext( utcTime );
        }

        [Obsolete( "Dont use this, use UpdateValue instead" )]
        protected new void CreateIfChanged( UtcTime utcTime, RrcCellIdentity value )
        {
            base.CreateIfChanged( utcTime, value );
        }

        /// <summary>
        /// Stores the value under the current serving cell's key. If either serving cell input is
        /// missing or out of context, or the key is invalid, the value is dropped and no compose is
        /// scheduled.
        /// </summary>
        protected void UpdateValue( RrcCellIdentity newValue )
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext( CurrentEpsServingCellIdentity ) && Domain.Refinement.InformationElement.IsNotNullAndInContext( CurrentEpsServingCellDownlinkEarfcn ) )
            {
                var toUpdate = Tuple.Create( CurrentEpsServingCellDownlinkEarfcn.PrimaryEarfcn, CurrentEpsServingCellIdentity.PrimaryCellIdentity.GetValueOrDefault( int.MaxValue ) );
                if ( IsValidValues( toUpdate ) )
                {
                    associatedCellIdentities[toUpdate] = newValue;
                    timeToCreate = true;
                }
            }
        }

        /// <summary>
        /// Same as the other overload, but with an explicit cell key, so identities for cells other
        /// than the current one can be cached.
        /// </summary>
        protected void UpdateValue( RrcCellIdentity newValue, Earfcn earfcn, int physicalCellIdentity )
        {
            var toUpdate = Tuple.Create( earfcn, physicalCellIdentity );
            if ( IsValidValues( toUpdate ) )
            {
                associatedCellIdentities[toUpdate] = newValue;
                timeToCreate = true;
            }
        }

        protected EpsServingCellIdentity CurrentEpsServingCellIdentity { get; private set; }

        protected EpsServingCellDownlinkEarfcn CurrentEpsServingCellDownlinkEarfcn { get; private set; }

        private void OnEpsServingCellDownlinkEarfcn( EpsServingCellDownlinkEarfcn ie )
        {
            CurrentEpsServingCellDownlinkEarfcn = ie;
            timeToCreate = true;
        }

        private void OnEpsServingCellIdentity( EpsServingCellIdentity ie )
        {
            CurrentEpsServingCellIdentity = ie;
            timeToCreate = true;
        }

        /// <summary>
        /// If decoding fails, the message is ignored and no compose is scheduled. Otherwise a
        /// compose is scheduled even when the key is invalid and nothing is cached.
        /// </summary>
        private void OnEpsSystemInformationBlockType1( EpsSystemInformationBlockType1 msg )
        {            
            if ( !msg.TryDecodeMessage() )
                return;

            // uint.MaxValue is the default when the decoder context lacks the value. For the PCI,
            // this exceeds 503 and so forces the fallback to the serving cell.
            uint earfcnFromMsg = msg.Context.GetInformationElementUInt32( Decoder.Framework.DecoderContextInformationUInt32.EpsDownlinkEarfcn, uint.MaxValue );
            uint physicalCellIdFromMsg = msg.Context.GetInformationElementUInt32( Decoder.Framework.DecoderContextInformationUInt32.EpsPhysicalCellIdentity, uint.MaxValue );

            Earfcn earfcn = CreateEarfcnFromGivenValueOrCurrentServingCell( earfcnFromMsg );            
            int phyCellId = CreatePhyCellIdFromGivenValueOrCurrentServingCell( physicalCellIdFromMsg );

            var key = Tuple.Create( earfcn, phyCellId );
            if ( IsValidValues( key ) )
            {
                var value = new RrcCellIdentity( (int)msg.cellIdentity.cellId );
                associatedCellIdentities[key] = value;
            }

            timeToCreate = true;
        }

        private Earfcn CreateEarfcnFromGivenValueOrCurrentServingCell(uint earfcnFromMsg)
        {
            // The unchecked cast turns a uint.MaxValue default into -1 rather than throwing. The
            // serving cell EARFCN is used only if the resulting Earfcn reports invalid.
            var result = new Earfcn( unchecked((int)earfcnFromMsg));
            if ( !result.IsValid && Domain.Refinement.InformationElement.IsNotNullAndInContext( CurrentEpsServingCellDownlinkEarfcn ) )
                result = CurrentEpsServingCellDownlinkEarfcn.PrimaryEarfcn;

            return result;
        }

        private int CreatePhyCellIdFromGivenValueOrCurrentServingCell( uint phyCellIdFromMsg)
        {
            int? result = null;

            // For example, a decoded PCI of 600 falls back to the in-context serving cell's
            // primary identity. If that is not available, the result is int.MaxValue and
            // IsValidValues rejects the key.
            if (phyCellIdFromMsg <= 503)
                result = unchecked((int)phyCellIdFromMsg);
            else if ( Domain.Refinement.InformationElement.IsNotNullAndInContext( CurrentEpsServingCellIdentity ) )
                result = CurrentEpsServingCellIdentity.PrimaryCellIdentity;

            return result.GetValueOrDefault( int.MaxValue );
        }

        private static bool IsValidValues(Tuple<Earfcn, int> tuple)
        {
            // Physical cell ids outside 0 to 503 are rejected, as is a null or invalid EARFCN.
            return tuple.Item1 != null && tuple.Item1.IsValid && tuple.Item2 >= 0 && tuple.Item2 <= 503;
        }
    }
}
