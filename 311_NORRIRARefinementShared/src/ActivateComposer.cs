/*
 * Turns service messages into device-produced output: while active it listens for service
 * information from the logging and mobile services. A logging Activate action calls
 * CreateIfChanged with the message's UTC time and true. A mobile Deactivate action calls
 * CreateOutOfContext.
 */
using System;
using NORRIRA.Domain.Refinement;

using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
	[ComposerDependency(ServiceIdentity.Logging)]
	[ComposerProducerIdentity(ProducerIdentity.Device)]
	[ComposerDependency(ServiceIdentity.Mobile)]
	public sealed class ActivateComposer : NORRIRA.InformationElement.ActivateComposer
	{
		#region Composer Lifetime
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice
				(ComposerTaskBuilder.Receive<ServiceInformation>(
				 si => si.IsServiceInformation(ServiceIdentity.Logging),
				 OnServiceActivate),
				 ComposerTaskBuilder.Receive<ServiceInformation>(
				 si => si.IsServiceInformation(ServiceIdentity.Mobile),
				 OnServiceDeactivate));
		}

		protected override IComposer OnCreateDefault()
		{
			return new ActivateComposer();
		}
		#endregion

		#region Print Methods
		void OnServiceActivate(ServiceInformation si)
		{
			// Any other logging action produces nothing, because only Activate passes this check.
			if(si.Action.Equals(ServiceAction.Activate))
			{
				CreateIfChanged(si.UtcTime, true);
			}
		}
		void OnServiceDeactivate(ServiceInformation si)
		{
			// Mobile actions other than Deactivate fall through without producing output.
			if (si.Action.Equals(ServiceAction.Deactivate))
			{
				CreateOutOfContext();
			}
		}
		#endregion
	}
}
