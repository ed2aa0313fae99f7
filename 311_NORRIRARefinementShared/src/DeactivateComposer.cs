/*
 * Turns service messages into device-produced output, with the services swapped relative to the
 * activate composer. A mobile Deactivate action calls CreateIfChanged with the message's UTC time
 * and true. A logging Activate action calls CreateOutOfContext.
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
	public sealed class DeactivateComposer : NORRIRA.InformationElement.DeactivateComposer
	{
		#region Composer Lifetime
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice
				(ComposerTaskBuilder.Receive<ServiceInformation>(
				 si => si.IsServiceInformation(ServiceIdentity.Mobile),
				 OnServiceDeactivate),
				 ComposerTaskBuilder.Receive<ServiceInformation>(
				 si => si.IsServiceInformation(ServiceIdentity.Logging),
				 OnServiceActivate));
		}

		protected override IComposer OnCreateDefault()
		{
			return new DeactivateComposer();
		}
		#endregion

		#region Print Methods

		void OnServiceDeactivate(ServiceInformation si)
		{
			// Any other mobile action produces nothing, because only Deactivate passes this check.
			if (si.Action.Equals(ServiceAction.Deactivate))
			{
				CreateIfChanged(si.UtcTime, true);
			}
		}
		void OnServiceActivate(ServiceInformation si)
		{
			// Logging actions other than Activate fall through without producing output.
			if (si.Action.Equals(ServiceAction.Activate))
			{
				CreateOutOfContext();
			}
		}
		#endregion
	}
}
