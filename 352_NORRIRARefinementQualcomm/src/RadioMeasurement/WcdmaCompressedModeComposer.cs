/*
 * Qualcomm-tagged variant of the shared compressed-mode composer with no handlers of its own:
 * activation hands back the base task unchanged and the default factory returns a new instance.
 */
namespace NORRIRA.Refinement.Qualcomm.RadioMeasurement {
    
    [Refinement.Composer.ComposerProducerIdentity(IdentityRepository.ProducerIdentity.Qualcomm)]
    public class WcdmaCompressedModeComposer : Refinement.Shared.WcdmaCompressedModeComposer {

        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate() {
            return this.BaseComposerTask;
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault() {
            return new WcdmaCompressedModeComposer();
        }

        public WcdmaCompressedModeComposer() {
        }
    }
}
