/*
 * Derives a start-frequency value from enhanced power scan information elements. Each in-context
 * scan creates a value equal to its minimum frequency, stamped with the scan's time. An equipment
 * disconnect marks the value out of context at the disconnect time.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
	[ComposerDependency(InformationElementIdentity.EpsEnhancedPowerScan)]
	[ComposerProducerIdentity(ProducerIdentity.InternalDummyId)]
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	public sealed class EpsEnhancedPowerScanStartFrequencyComposer : NORRIRA.InformationElement.EpsEnhancedPowerScanStartFrequencyComposer
	{
		#region Composer methods

		protected override IComposerTask OnActivate()
		{
			// Whichever of the two information elements arrives is dispatched to its handler.
			return ComposerTaskBuilder.Choice(
					ComposerTaskBuilder.Receive<EpsEnhancedPowerScan>(
						ie => ie.IsInformationElement(InformationElementIdentity.EpsEnhancedPowerScan),
						OnEpsEnhancedPowerScan),
					ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
						OnEquipmentDisconnect));
		}

		protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
		{
			return new NORRIRA.Refinement.Shared.EpsEnhancedPowerScanStartFrequencyComposer();
		}

		private void OnEquipmentDisconnect(EquipmentDisconnect ie)
		{
			CreateOutOfContext(ie.UtcTime);
		}

		private void OnEpsEnhancedPowerScan(EpsEnhancedPowerScan ie)
		{
			// A null or out-of-context scan is ignored, so the previous value stays as it is.
			if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
			{
				Create(ie.UtcTime, ie.Value.MinimumFrequency);
			}
		}

		#endregion
	}
}
