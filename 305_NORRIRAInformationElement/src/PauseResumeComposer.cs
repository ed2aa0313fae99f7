/*
 * Abstract base for composers that emit pause and resume events. Each helper builds its event from
 * the given time and this composer's provider identity, then passes it to Send.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.Business;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;

	[ComposesInformationElement(InformationElementIdentity.Pause)]
	[ComposesInformationElement(InformationElementIdentity.Resume)]
	public abstract class PauseResumeComposer : Composer
	{
		protected void CreatePause(UtcTime utcTime)
		{
			Send(new Pause(utcTime, this.ProviderInstanceIdentity));
		}

		protected void CreateResume(UtcTime utcTime)
		{
			Send(new Resume(utcTime, this.ProviderInstanceIdentity));
		}
	}
}
