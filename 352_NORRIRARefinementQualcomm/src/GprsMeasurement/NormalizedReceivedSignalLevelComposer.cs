/*
 * Binds the shared normalized received signal level composer to the Qualcomm streaming device
 * producer. It adds no message handlers, so OnActivate returns only the base task.
 */
#pragma warning disable 1591

namespace NORRIRA.Refinement.Qualcomm.GprsMeasurement
{
	using System.Diagnostics.CodeAnalysis;
	using NORRIRA.Decoder.Messages.Qualcomm;
	using NORRIRA.Domain;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;

	[ComposerProducerIdentity(ProducerIdentity.QualcommReadStreamingDevice)]
	public class NormalizedReceivedSignalLevelComposer : global::NORRIRA.Refinement.Shared.NormalizedReceivedSignalLevelComposer
	{
		protected override IComposerTask OnActivate()
		{
			return
				this.BaseComposerTask;
		}

		protected override IComposer OnCreateDefault()
		{
			return new NormalizedReceivedSignalLevelComposer();
		}
	}
}
