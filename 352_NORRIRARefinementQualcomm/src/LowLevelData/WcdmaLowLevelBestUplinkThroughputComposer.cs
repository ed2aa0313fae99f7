/*
 * Exposes the shared WCDMA best-uplink-throughput composer under the Qualcomm producer identity.
 * It adds no handlers of its own: activation simply hands back the inherited shared task.
 */
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
	 using NORRIRA.Domain.Refinement;
	 using NORRIRA.Refinement.Composer;
	 using NORRIRA.Refinement.Shared.LowLevelData;

	 [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.Qualcomm)]
	 public class WcdmaLowLevelBestUplinkThroughputComposer : Shared.LowLevelData.WcdmaLowLevelBestUplinkThroughputComposer
	 {
		 protected override IComposerTask OnActivate()
		 {
			  return this.SharedComposerTask;
		 }

		 protected override IComposer OnCreateDefault()
		 {
			  return new WcdmaLowLevelBestUplinkThroughputComposer();
		 }
	 }
}
