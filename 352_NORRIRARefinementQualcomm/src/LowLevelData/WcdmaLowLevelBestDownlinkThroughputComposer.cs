/*
 * Registers the shared WCDMA best-downlink-throughput composer for the Qualcomm producer.
 * Activation returns the base class's shared task unchanged, and default instances come from the
 * parameterless constructor.
 */
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
	 using NORRIRA.IdentityRepository;
	 using NORRIRA.Refinement.Composer;

	 [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
	 public class WcdmaLowLevelBestDownlinkThroughputComposer : Shared.LowLevelData.WcdmaLowLevelBestDownlinkThroughputComposer
	 {
		 protected override IComposerTask OnActivate()
		 {
			  return SharedComposerTask;
		 }

		 protected override Domain.Refinement.IComposer OnCreateDefault()
		 {
			  return new WcdmaLowLevelBestDownlinkThroughputComposer();
		 }
	 }
}
