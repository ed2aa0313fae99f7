/*
 * Tracks whether the EPS DRX on-duration timer is enabled by listening for two information
 * elements in one choice task. A timer element yields a new enabled value taken from its
 * in-context flag. A radio technology element that is out of context or not LTE marks the result
 * out of context.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Decoder.Messages.L3Eps;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
	/// <summary>
	/// Detects when EPS DRX on-duration is enabled.
	/// </summary>
	[ComposerDependency(InformationElementIdentity.EpsDrxOnDurationTimer)]
	[ComposerDependency(InformationElementIdentity.RadioTechnology)]
	public abstract class EpsDrxOnDurationTimerEnabledComposer : NORRIRA.InformationElement.EpsDrxOnDurationTimerEnabledComposer
	{
		protected IComposerTask SharedComposerTask
		{
			get
			{
				return ComposerTaskBuilder.Choice
					(
						ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
						ComposerTaskBuilder.Receive<EpsDrxOnDurationTimer>(ie => ie.IsInformationElement(InformationElementIdentity.EpsDrxOnDurationTimer), OnEpsDrxOnDurationTimer)
					);
			}
		}

		private void OnRadioTechnology(RadioTechnology ie)
		{
			// An in-context LTE element produces nothing, so only leaving LTE or losing context
			// affects this result.
			if (!ie.InContext || ie.Value != NORRIRA.IdentityRepository.RadioTechnology.LTE)
			{
				CreateOutOfContext(ie.UtcTime);
			}
		}

		private void OnEpsDrxOnDurationTimer(EpsDrxOnDurationTimer ie)
		{
			// The enabled value is the timer element's own in-context flag.
			CreateIfChanged(ie.UtcTime, ie.InContext);
		}
	}
}
