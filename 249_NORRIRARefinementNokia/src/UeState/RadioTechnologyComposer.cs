/*
 * Works out whether the UE is on GSM or WCDMA from Nokia measurement, RRC-state and GSM
 * channel-configuration messages, on top of the shared radio-technology composer. The receiver
 * predicates read LatestRadioTechnology before a message is decoded. The two measurement messages
 * pass only while no technology is known. RRC-state messages pass when no technology is known or
 * when an in-context one is not WCDMA. Both channel-configuration messages are always accepted,
 * and their channel type picks Gsm or Wcdma, which is passed to the base SetValue.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NokiaGsmAdjacentChannelMeasurements = NORRIRA.Decoder.Messages.Nokia.NokiaGsmAdjacentChannelMeasurements;
using NokiaGsmChannelConfiguration = NORRIRA.Decoder.Messages.Nokia.NokiaGsmChannelConfiguration;
using NokiaGsmChannelConfigurationVersion2 = NORRIRA.Decoder.Messages.Nokia.NokiaGsmChannelConfigurationVersion2;
using NokiaRrcState = NORRIRA.Decoder.Messages.Nokia.NokiaRrcState;
using NokiaWcdmaFddMeasurements = NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaFddMeasurements;
using NokiaWcdmaRrcState = NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRrcState;
namespace NORRIRA.Refinement.Nokia.UeState
{
	[ComposerDependency( MessageIdentity.NokiaGsmAdjacentChannelMeasurements )]
	[ComposerDependency( MessageIdentity.NokiaGsmChannelConfigurationVersion2 )]
	[ComposerProducerIdentity( ProducerIdentity.Nokia4080 )]
	[ComposerDependency( MessageIdentity.NokiaWcdmaRrcState )]
	[ComposerDependency( MessageIdentity.NokiaWcdmaFddMeasurements )]
	[ComposerProducerIdentity( ProducerIdentity.Nokia8201 )]
	[ComposerProducerIdentity( ProducerIdentity.Nokia4081 )]
	[ComposerProducerIdentity( ProducerIdentity.Nokia4086 )]
	[ComposerProducerIdentity( ProducerIdentity.Nokia4087 )]
	[ComposerDependency( MessageIdentity.NokiaGsmChannelConfiguration )]
	[ComposerProducerIdentity( ProducerIdentity.Nokia4094 )]
	public class RadioTechnologyComposer : NORRIRA.Refinement.Shared.RadioTechnologyComposer
	{
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice( new IComposerTask[]
			{
				base.BaseComposerTask,
				ComposerTaskBuilder.Receive<NokiaWcdmaFddMeasurements>( new Predicate<IIdentifiable>( this.EvaluateNokiaWcdmaFddMeasurements ), new ComposerHandler<NokiaWcdmaFddMeasurements>( this.OnNokiaWcdmaFddMeasurementsMessage ) ),
				ComposerTaskBuilder.Receive<NokiaWcdmaRrcState>( new Predicate<IIdentifiable>( this.EvaluateNokiaWcdmaRrcState ), new ComposerHandler<NokiaWcdmaRrcState>( this.OnRrcStateMessage ) ),
				ComposerTaskBuilder.Receive<NokiaGsmChannelConfiguration>( ( ( IIdentifiable msg ) => msg.IsMessage( MessageIdentity.NokiaGsmChannelConfiguration ) ), new ComposerHandler<NokiaGsmChannelConfiguration>( this.OnGsmChannelConfigurationMessage ) ),
				ComposerTaskBuilder.Receive<NokiaGsmChannelConfigurationVersion2>( ( ( IIdentifiable msg ) => msg.IsMessage( MessageIdentity.NokiaGsmChannelConfigurationVersion2 ) ), new ComposerHandler<NokiaGsmChannelConfigurationVersion2>( this.OnGsmChannelConfigurationVersion2Message ) ),
				ComposerTaskBuilder.Receive<NokiaGsmAdjacentChannelMeasurements>( new Predicate<IIdentifiable>( this.EvaluateNokiaGsmAdjacentChannelMeasurements ), new ComposerHandler<NokiaGsmAdjacentChannelMeasurements>( this.OnNokiaGsmAdjacentChannelMeasurementsMessage ) )
			} );
		}

		protected override IComposer OnCreateDefault()
		{
			return new RadioTechnologyComposer();
		}

		/// <summary>
		/// Measurements only seed the first value. Once LatestRadioTechnology holds anything, these
		/// messages are filtered out before decoding.
		/// </summary>
		private bool EvaluateNokiaWcdmaFddMeasurements( IIdentifiable input )
		{
			return input.IsMessage( MessageIdentity.NokiaWcdmaFddMeasurements ) && base.LatestRadioTechnology == null;
		}

		private bool EvaluateNokiaWcdmaRrcState( IIdentifiable input )
		{
			// A known WCDMA value blocks this message. So does any value that is not in context,
			// because it is non-null but fails InContext.
			return input.IsMessage( MessageIdentity.NokiaWcdmaRrcState ) && ( ( base.LatestRadioTechnology == null ) || ( base.LatestRadioTechnology.InContext && base.LatestRadioTechnology.Value != RadioTechnology.Wcdma ) );
		}

		private bool EvaluateNokiaGsmAdjacentChannelMeasurements( IIdentifiable input )
		{
			// This is the GSM counterpart of the WCDMA FDD predicate: it only passes while no
			// technology has been recorded.
			return input.IsMessage( MessageIdentity.NokiaGsmAdjacentChannelMeasurements ) && base.LatestRadioTechnology == null;
		}

		private void OnNokiaGsmAdjacentChannelMeasurementsMessage( NokiaGsmAdjacentChannelMeasurements msg )
		{
			if ( !msg.TryDecodeMessage() )
			{
				return;
			}
			base.SetValue( RadioTechnology.Gsm );
		}

		private void OnNokiaWcdmaFddMeasurementsMessage( NokiaWcdmaFddMeasurements msg )
		{
			if ( !msg.TryDecodeMessage() )
			{
				return;
			}
			base.SetValue( RadioTechnology.Wcdma );
		}

		private void OnRrcStateMessage( NokiaWcdmaRrcState msg )
		{
			if ( !msg.TryDecodeMessage() )
			{
				return;
			}
			NokiaRrcState rRC_State = msg.RRC_State;
			// A zero RRC state leaves the technology unchanged. Any other state marks the UE as
			// WCDMA.
			if ( rRC_State != 0 )
			{
				base.SetValue( RadioTechnology.Wcdma );
			}
		}

		private void OnGsmChannelConfigurationMessage( NokiaGsmChannelConfiguration msg )
		{
			if ( !msg.TryDecodeMessage() )
			{
				return;
			}
			byte channel_type = msg.Channel_type;
			// Types 1–5 are the codes the V3 mode mapping recognises, and they give Gsm. Code 0
			// and anything above 5 give Wcdma; for example, 6 gives Wcdma.
			switch ( channel_type )
			{
			case 1:
			case 2:
			case 3:
			case 4:
			case 5:
				base.SetValue( RadioTechnology.Gsm );
				break;
			default:
				base.SetValue( RadioTechnology.Wcdma );
				break;
			}
		}

		private void OnGsmChannelConfigurationVersion2Message( NokiaGsmChannelConfigurationVersion2 msg )
		{
			if ( !msg.TryDecodeMessage() )
			{
				return;
			}
			// Codes 16, 32, 48 and 0–15 give Gsm, and every other value gives Wcdma. For example,
			// 48 gives Gsm and 20 gives Wcdma. The values the V2 mode mapping treats as Unknown
			// are the ones that become Wcdma here.
			if ( msg.Channel_type != 16 && msg.Channel_type != 32 && msg.Channel_type != 48 )
			{
				if ( msg.Channel_type <= 15 )
				{
					base.SetValue( RadioTechnology.Gsm );
					return;
				}
				base.SetValue( RadioTechnology.Wcdma );
				return;
			}
			base.SetValue( RadioTechnology.Gsm );
		}
	}
}
