/*
 * Turns Nokia GSM and WCDMA decoder messages into UE mode values on top of the shared mode
 * composer. OnActivate adds four receivers next to the base task. Each handler decodes its
 * message, maps a serving channel type, channel type or RRC state to a ModeValue, and passes it to
 * the base CreateIfChanged. The WCDMA handler acts only while the current radio technology is in
 * context and WCDMA. It keeps one flag across messages, so a zero RRC state that follows another
 * zero gives Unknown instead of DedicatedMode.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NokiaGsmAdjacentChannelMeasurements = NORRIRA.Decoder.Messages.Nokia.NokiaGsmAdjacentChannelMeasurements;
using NokiaGsmChannelConfiguration = NORRIRA.Decoder.Messages.Nokia.NokiaGsmChannelConfiguration;
using NokiaGsmChannelConfigurationVersion2 = NORRIRA.Decoder.Messages.Nokia.NokiaGsmChannelConfigurationVersion2;
using NokiaRrcState = NORRIRA.Decoder.Messages.Nokia.NokiaRrcState;
using NokiaWcdmaRrcState = NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRrcState;
namespace NORRIRA.Refinement.Nokia.UeState
{
	[ComposerDependency( MessageIdentity.NokiaGsmAdjacentChannelMeasurements )]
	[ComposerProducerIdentity( ProducerIdentity.Nokia4080 )]
	[ComposerDependency( MessageIdentity.NokiaGsmChannelConfigurationVersion2 )]
	[ComposerProducerIdentity( ProducerIdentity.Nokia4081 )]
	[ComposerProducerIdentity( ProducerIdentity.Nokia4086 )]
	[ComposerProducerIdentity( ProducerIdentity.Nokia4087 )]
	[ComposerDependency( MessageIdentity.NokiaGsmChannelConfiguration )]
	[ComposerDependency( MessageIdentity.NokiaWcdmaRrcState )]
	public class ModeComposer : NORRIRA.Refinement.Shared.UeState.ModeComposer
	{
		/// <summary>
		/// Set after an RRC_State of zero and cleared by any other state. It tells the WCDMA
		/// handler whether the last state it processed was also zero. Messages dropped by the
		/// decode or radio-technology checks leave it unchanged.
		/// </summary>
		private bool isPreviousRrcStateOutOfZone;

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice( new IComposerTask[]
			{
				base.BaseComposerTask,
				ComposerTaskBuilder.Receive<NokiaGsmAdjacentChannelMeasurements>( ( ( IIdentifiable msg ) => msg.IsMessage( MessageIdentity.NokiaGsmAdjacentChannelMeasurements ) ), new ComposerHandler<NokiaGsmAdjacentChannelMeasurements>( this.OnNokiaGsmAdjacentChannelMeasurementsMessage ) ),
				ComposerTaskBuilder.Receive<NokiaGsmChannelConfiguration>( ( ( IIdentifiable msg ) => msg.IsMessage( MessageIdentity.NokiaGsmChannelConfiguration ) ), new ComposerHandler<NokiaGsmChannelConfiguration>( this.OnNokiaGsmChannelConfigurationMessage ) ),
				ComposerTaskBuilder.Receive<NokiaGsmChannelConfigurationVersion2>( ( ( IIdentifiable msg ) => msg.IsMessage( MessageIdentity.NokiaGsmChannelConfigurationVersion2 ) ), new ComposerHandler<NokiaGsmChannelConfigurationVersion2>( this.OnNokiaGsmChannelConfigurationVersion2Message ) ),
				ComposerTaskBuilder.Receive<NokiaWcdmaRrcState>( ( ( IIdentifiable msg ) => msg.IsMessage( MessageIdentity.NokiaWcdmaRrcState ) ), new ComposerHandler<NokiaWcdmaRrcState>( this.OnNokiaWcdmaRrcStateMessage ) )
			} );
		}

		protected override IComposer OnCreateDefault()
		{
			// Each new instance starts with the out-of-zone flag false.
			return new ModeComposer();
		}

		private void OnNokiaGsmAdjacentChannelMeasurementsMessage( NokiaGsmAdjacentChannelMeasurements msg )
		{
			// A message that fails to decode produces no mode, and the same pattern appears in
			// every handler here.
			if ( !msg.TryDecodeMessage() )
			{
				return;
			}
			byte serving_channel_type = msg.Serving_channel_type;
			// Serving channel types 2 and 3 both mean NonTransmitMode. Any value outside 0–4 falls
			// through the switch and produces nothing.
			switch ( serving_channel_type )
			{
			case 0:
				base.CreateIfChanged( msg.UtcTime, ModeValue.DedicatedMode );
				return;
			case 1:
				base.CreateIfChanged( msg.UtcTime, ModeValue.PacketIdleMode );
				return;
			case 2:
			case 3:
				base.CreateIfChanged( msg.UtcTime, ModeValue.NonTransmitMode );
				return;
			case 4:
				base.CreateIfChanged( msg.UtcTime, ModeValue.PacketTransferMode );
				return;
			}
		}

		private void OnNokiaGsmChannelConfigurationVersion2Message( NokiaGsmChannelConfigurationVersion2 msg )
		{
			if ( !msg.TryDecodeMessage() )
			{
				return;
			}
			// The V2 mapping gives non-transmit for 0–15, dedicated for 16 and 32, and packet
			// transfer for 48. For example, 32 gives DedicatedMode, which is emitted, while 20
			// gives Unknown, which is dropped.
			ModeValue modeValue = ModeComposer.NokiaV32ChannelTypeToMode( msg.Channel_type );
			// Only the three listed mode values are emitted. Unknown, Sync and any other enum
			// value end the handler without output.
			switch ( modeValue )
			{
			case ModeValue.DedicatedMode:
			case ModeValue.NonTransmitMode:
			case ModeValue.PacketTransferMode:
				base.CreateIfChanged( msg.UtcTime, modeValue );
				return;
			case ModeValue.Unknown:
			case ModeValue.Sync:
				return;
			}
		}

		private void OnNokiaGsmChannelConfigurationMessage( NokiaGsmChannelConfiguration msg )
		{
			if ( !msg.TryDecodeMessage() )
			{
				return;
			}
			// The V3 codes differ from the V2 codes for the same mode. For example, channel type 5
			// gives PacketTransferMode here but NonTransmitMode through the V2 mapping.
			ModeValue modeValue = ModeComposer.NokiaV3ChannelTypeToMode( msg.Channel_type );
			switch ( modeValue )
			{
			case ModeValue.Unknown:
			case ModeValue.Sync:
				return;
			case ModeValue.DedicatedMode:
			case ModeValue.NonTransmitMode:
			case ModeValue.PacketTransferMode:
				base.CreateIfChanged( msg.UtcTime, modeValue );
				return;
			}
		}

		private void OnNokiaWcdmaRrcStateMessage( NokiaWcdmaRrcState msg )
		{
			if ( !msg.TryDecodeMessage() )
			{
				return;
			}
			// RRC states only describe mode while WCDMA is the in-context technology. Otherwise
			// the message is ignored and the flag stays as it was.
			if ( !NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext( base.CurrentRat ) || base.CurrentRat.Value != RadioTechnology.Wcdma )
			{
				return;
			}
			NokiaRrcState rRC_State = msg.RRC_State;
			// CellDch and CellFach both count as DedicatedMode. Every other non-zero state clears
			// the flag without emitting a mode.
			if ( rRC_State != 0 )
			{
				switch ( rRC_State )
				{
				case NokiaRrcState.CellDch:
				case NokiaRrcState.CellFach:
					base.CreateIfChanged( msg.UtcTime, ModeValue.DedicatedMode );
					this.isPreviousRrcStateOutOfZone = false;
					return;
				}
				this.isPreviousRrcStateOutOfZone = false;
				return;
			}
			// For example, the states 0, 0 emit DedicatedMode and then Unknown. The states 0,
			// CellDch, 0 emit DedicatedMode each time, because CellDch clears the flag in between.
			base.CreateIfChanged( msg.UtcTime, this.isPreviousRrcStateOutOfZone ? ModeValue.Unknown : ModeValue.DedicatedMode );
			this.isPreviousRrcStateOutOfZone = true;
		}

		/// <summary>
		/// For example, 15 gives NonTransmitMode, 16 gives DedicatedMode and 17 gives Unknown. This
		/// method never returns Sync.
		/// </summary>
		private static ModeValue NokiaV32ChannelTypeToMode( byte nokiaChannelType )
		{
			ModeValue result;
			switch ( nokiaChannelType )
			{
			case 16:
			case 32:
				result = ModeValue.DedicatedMode;
				break;
			case 48:
				result = ModeValue.PacketTransferMode;
				break;
			default:
				if ( nokiaChannelType <= 15 )
				{
					result = ModeValue.NonTransmitMode;
				}
				else
				{
					result = ModeValue.Unknown;
				}
				break;
			}
			return result;
		}

		/// <summary>
		/// Codes 0 and anything above 5 give Unknown, so the caller drops them.
		/// </summary>
		private static ModeValue NokiaV3ChannelTypeToMode( byte nokiaChannelType )
		{
			switch ( nokiaChannelType )
			{
			case 1:
			case 2:
				return ModeValue.DedicatedMode;
			case 3:
			case 4:
				return ModeValue.NonTransmitMode;
			case 5:
				return ModeValue.PacketTransferMode;
			default:
				return ModeValue.Unknown;
			}
		}
	}
}
