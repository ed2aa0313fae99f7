using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.LG.RadioMeasurement {
	/// <summary>
	/// LG L1 CQI Information [LGLteL1CqiInformation]
	/// Observe: Validity, Rank, Wideband CQI Information
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.LgRefinement)]
	[ComposerDependency(MessageIdentity.LgLteL1Information)]
	public class EpsChannelQualityIndicatorComposer : NORRIRA.Refinement.Shared.EpsChannelQualityIndicatorComposer {
		/// <summary>
		/// Function that activates the Composer. Create ComposerTask with receives stating what messages are to be
		/// used as input to the Composer.
		/// </summary>
		/// <returns>ComposerTask</returns>
		protected override IComposerTask OnActivate () {
			// The base task's receives stay in the choice next to the CQI handler, so the shared
			// inputs such as the RRC state read below keep being taken in.
			return ComposerTaskBuilder.Choice(
					BaseComposerTask,
					ComposerTaskBuilder.Receive<LGLteL1CqiInformation>(msg => msg.IsMessage( MessageIdentity.LgLteL1Information ), OnLGLteL1CqiInformation ) );
		}

		/// <summary>
		/// Function that creates a InformationElement for the case when a new Composer instance is needed, but no messages
		/// exist to create such a state.
		/// </summary>
		/// <returns>InformationElement</returns>
		protected override IComposer OnCreateDefault () {
			return new EpsChannelQualityIndicatorComposer();
		}

		private void OnLGLteL1CqiInformation ( LGLteL1CqiInformation msg ) {
			// Unless the latest RRC state is present, in context and on LTE, the message is
			// dropped and the indicator is left unchanged.
			if ( NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext( LatestEpsRrcState ) && LatestEpsRrcState.Value == EpsRrcStateValue.OnLte ) {
				if ( msg.TryDecodeMessage() ) {
					// Only validity 1 carries usable CQI; any other validity sets the indicator
					// out of context.
					if ( msg.Validity == 1 ) {
						// Rank 0 passes the single rank-1 CQI, and rank 1 passes both rank-2
						// carrier values. Any other rank is out of context.
						switch ( msg.Rank ) {
							case 0:
								CreateOrCreateOutOfContextChannelQualityIndicatorOnSingleCarrier( msg.UtcTime, msg.WidebandCqiInformation.Rank1Cqi );
								break;
							case 1:
								CreateOrCreateOutOfContextChannelQualityIndicatorOnSingleCarrier( msg.UtcTime, msg.WidebandCqiInformation.Rank2Carrier0Cqi, msg.WidebandCqiInformation.Rank2Carrier1Cqi );
								break;
							default:
								CreateEpsChannelQualityIndicatorOutOfContext( msg.UtcTime );
								break;
						}
					}
					else {
						CreateEpsChannelQualityIndicatorOutOfContext( msg.UtcTime );
					}
				}
			}
		}
	}
}
