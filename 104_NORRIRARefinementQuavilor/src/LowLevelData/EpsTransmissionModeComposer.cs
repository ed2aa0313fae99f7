namespace NORRIRA.Refinement.Quavilor.LowLevelData
{
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Shared;

	/// <summary>
	/// Adds no Quavilor message handling; values come only from the shared base task.
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.Quavilor)]
	public class EpsTransmissionModeComposer : NORRIRA.Refinement.Shared.EpsTransmissionModeComposer
	{
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(base.BaseComposerTask);
		}
		
		protected override IComposer OnCreateDefault()
		{
			return new EpsTransmissionModeComposer();
		}
	}
}
