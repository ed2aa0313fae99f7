/*
 * Supplies the HiSilicon variant of the TD-SCDMA serving cell barred composer. Its OnActivate
 * wraps only the inherited base task in a choice, and the class declares no message dependency of
 * its own.
 */
namespace NORRIRA.Refinement.HiSilicon.MsBehavior {
	using NORRIRA.Refinement.Composer;

	using IdentityRepository;

	[ComposerProducerIdentity(ProducerIdentity.Hisilicon)]
	public class TdscdmaServingCellBarredComposer : NORRIRA.Refinement.Shared.TdscdmaServingCellBarredComposer {
		protected override IComposerTask OnActivate() { return ComposerTaskBuilder.Choice(BaseComposerTask); }

		protected override Domain.Refinement.IComposer OnCreateDefault ( ) {
			return new TdscdmaServingCellBarredComposer();
		}
	}
}
