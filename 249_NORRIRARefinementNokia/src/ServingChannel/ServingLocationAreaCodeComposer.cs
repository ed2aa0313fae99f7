/*
 * Nokia variant of the serving location area code composer that adds no handlers of its own:
 * OnActivate returns the shared base task unchanged and OnCreateDefault yields a new instance of
 * this subclass.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared.ServingChannel;

namespace NORRIRA.Refinement.Nokia.ServingChannel
{
	/// <summary>
	/// These attributes register the composer for the listed Nokia producers and message
	/// dependencies.
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.Nokia_Fti),
	 ComposerProducerIdentity(ProducerIdentity.Nokia_Norrira_Gsm_Ms),
	 ComposerProducerIdentity(ProducerIdentity.Nokia_Norrira_WcdmaGsm_Builtin),
	 ComposerProducerIdentity(ProducerIdentity.Nokia_Norrira_WcdmaGsm_Ms),
	 ComposerDependency(MessageIdentity.ChannelConfigurationInformation),
	 ComposerDependency(MessageIdentity.GsmChannelConfiguration),
	 ComposerDependency(MessageIdentity.GsmChannelConfigurationVersion2)]
	public class ServingLocationAreaCodeComposer : global::NORRIRA.Refinement.Shared.ServingChannel.ServingLocationAreaCodeComposer
	{
		protected override IComposerTask OnActivate ()
		{
			// base class do the job
			return base.BaseComposerTask;
		}

		protected override IComposer OnCreateDefault ()
		{
			return new ServingLocationAreaCodeComposer();
		}
	}
}
