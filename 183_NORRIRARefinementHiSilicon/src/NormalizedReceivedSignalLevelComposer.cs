using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.HiSilicon
{
	/// <summary>
	/// Refinement composer class which is responsible for producing the IE Normalized Signal Level
	/// </summary>
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
	public class NormalizedReceivedSignalLevelComposer : Shared.NormalizedReceivedSignalLevelComposer
	{
		protected override IComposerTask OnActivate()
		{
			// Only the shared base task runs; no chipset-specific message feeds this value.
			return base.BaseComposerTask;
		}

		protected override IComposer OnCreateDefault()
		{
			return new NormalizedReceivedSignalLevelComposer();
		}
	}
}
