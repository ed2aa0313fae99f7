using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.Refinement.LG.RadioMeasurement;
using NORRIRA.Domain.Refinement;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.LG {
	[ ComposerProducerIdentity( ProducerIdentity.LgRefinement ) ]
	[ ComposerDependency( MessageIdentity.LgLteNeighborCellList2 ) ]
	public class EpsServingCellRssiComposer : NORRIRA.Refinement.Shared.EpsServingCellRssiComposer {
		/// <summary>
		/// Function that activates the Composer. Create ComposerTask with receives stating what messages are to be
		/// used as input to the Composer.
		/// </summary>
		/// <returns>ComposerTask</returns>
		protected override IComposerTask OnActivate () {
			return ComposerTaskBuilder.Choice( SharedComposerTask,ComposerTaskBuilder.Receive<LGLteNeighborCellList2>( msg => msg.IsMessage( MessageIdentity.LgLteNeighborCellList2 ), OnLGLteNeighborCellList2 ) );
		}

		/// <summary>
		/// Function that creates a InformationElement for the case when a new Composer instance is needed, but no messages
		/// exist to create such a state.
		/// </summary>
		/// <returns>InformationElement</returns>
		protected override IComposer OnCreateDefault () {
			return new EpsServingCellRssiComposer();
		}

		private void OnLGLteNeighborCellList2 ( LGLteNeighborCellList2 msg ) {
			// A failed decode or a message without the intra-frequency list creates nothing and
			// does not set out of context.
			if ( msg.TryDecodeMessage() && msg.OptionalIntraFrequencyCellList != null ) {
				for ( var index = 0 ; index < msg.OptionalIntraFrequencyCellList.IntraCellInfo.Count ; index++ ) {
					var item = msg.OptionalIntraFrequencyCellList.IntraCellInfo[ index ];
					// Only serving-cell entries create a value and neighbour entries are skipped.
					// If several serving entries are listed, each one creates a value in list
					// order.
					if ( item.IntraCellType != CellType.Serving )
						continue;
					Create( msg.UtcTime, new ReceivedSignalStrength( item.Rssi, Unit.Dbm ) );
				}
			}
		}
	}
}
