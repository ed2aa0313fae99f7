/*
 * EMP variant of the network mode of operation composer that adds no message handling: activation
 * returns only the shared base task, and the default factory creates a new instance.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.EMP
{
	/// <summary>
	/// Specialized NetworkModeOfOperationComposer for EMP.
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.Emp)]
	public class NetworkModeOfOperationComposer : Shared.NetworkModeOfOperationComposer
	{
		protected override IComposerTask OnActivate()
		{
			return BaseComposerTask;
		}

		protected override IComposer OnCreateDefault()
		{
			return new NetworkModeOfOperationComposer();
		}
	}
}
