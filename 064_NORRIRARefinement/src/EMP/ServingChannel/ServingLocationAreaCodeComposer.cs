/*
 * The EMP variant of the serving location area code composer handles no message of its own:
 * activation returns only the base class task, and the default factory returns a new instance.
 */
namespace NORRIRA.Refinement.EMP.ServingChannel
{
	using Composer;
	using Domain.Refinement;
	using IdentityRepository;

	[ComposerProducerIdentity(ProducerIdentity.EMP)]
	public class ServingLocationAreaCodeComposer : Refinement.Shared.ServingChannel.ServingLocationAreaCodeComposer
	{
		#region Overrides

		protected override IComposerTask OnActivate()
		{
			return BaseComposerTask;
		}

		protected override IComposer OnCreateDefault()
		{
			return new ServingLocationAreaCodeComposer();
		}

		#endregion

		#region Public Methods

		#endregion

		#region Non-public Methods

		#endregion
	}
}
