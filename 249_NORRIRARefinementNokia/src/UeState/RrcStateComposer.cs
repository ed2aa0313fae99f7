/*
 * Follows the WCDMA RRC state from Nokia RRC-state messages on top of the shared RRC-state
 * composer. It keeps the last converted state and a flag recording whether the previous message
 * carried state zero. Zero states step from a known non-Idle state to Idle, then to out of
 * context. Non-zero states go through RrcStateConverter. Both fields are reset whenever the base
 * class reports out of context.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Nokia.Utility;
using NORRIRA.Refinement.Shared;
using NokiaWcdmaRrcState = NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRrcState;
namespace NORRIRA.Refinement.Nokia.UeState
{
	[ComposerDependency( MessageIdentity.NokiaWcdmaRrcState )]
	[ComposerProducerIdentity( ProducerIdentity.Nokia4080 )]
	[ComposerProducerIdentity( ProducerIdentity.Nokia4081 )]
	[ComposerProducerIdentity( ProducerIdentity.Nokia4086 )]
	[ComposerProducerIdentity( ProducerIdentity.Nokia4087 )]
	public class RrcStateComposer : NORRIRA.Refinement.Shared.RrcStateComposer
	{
		/// <summary>
		/// Null when no state is known, or after this composer has emitted out of context.
		/// </summary>
		private RrcStateValue? currentRrcState;

		private bool isPreviousOutOfZone;

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice( new IComposerTask[]
			{
				base.SharedComposerTask,
				ComposerTaskBuilder.Receive<NokiaWcdmaRrcState>( ( ( IIdentifiable msg ) => msg.IsMessage( MessageIdentity.NokiaWcdmaRrcState ) ), new ComposerHandler<NokiaWcdmaRrcState>( this.OnNokiaWcdmaRrcStateMessage ) )
			} );
		}

		protected override IComposer OnCreateDefault()
		{
			return new RrcStateComposer();
		}

		protected override void OnOutOfContext( NORRIRA.Domain.Refinement.InformationElement informationElement )
		{
			base.OnOutOfContext( informationElement );
			// Clearing both fields means the next zero state after an out-of-context report emits
			// nothing.
			this.currentRrcState = null;
			this.isPreviousOutOfZone = false;
		}

		private void OnNokiaWcdmaRrcStateMessage( NokiaWcdmaRrcState msg )
		{
			if ( !msg.TryDecodeMessage() )
			{
				return;
			}
			// For example, from CellDch the states 0, 0, 0 emit Idle, then out of context, then
			// nothing. The third zero finds the stored state already null.
			if ( msg.RRC_State == 0 )
			{
				bool flag = this.currentRrcState.HasValue && this.currentRrcState.Value != RrcStateValue.Idle;
				if ( flag )
				{
					this.currentRrcState = RrcStateValue.Idle;
					base.CreateIfChanged( msg.UtcTime, this.currentRrcState.Value );
				}
				else if ( this.isPreviousOutOfZone && this.currentRrcState != null )
				{
					this.currentRrcState = null;
					base.CreateOutOfContext( msg.UtcTime );
				}
				this.isPreviousOutOfZone = true;
				return;
			}
			// When the converter yields no value, out of context is emitted and the stored state
			// becomes null. The out-of-zone flag is left as it was.
			this.currentRrcState = RrcStateConverter.ConvertNokiaRrcState( msg.RRC_State );
			if ( this.currentRrcState.HasValue )
			{
				base.CreateIfChanged( msg.UtcTime, this.currentRrcState.Value );
				this.isPreviousOutOfZone = false;
				return;
			}
			base.CreateOutOfContext( msg.UtcTime );
		}
	}
}
