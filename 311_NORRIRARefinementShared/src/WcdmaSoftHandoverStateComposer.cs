/*
 * Abstract base that derives a soft handover state from the serving or active set scrambling-code
 * element. Subclasses build on BaseComposerTask. The RRC state and handover event type elements
 * are only cached. Each serving or active set element is then judged against the latest cached
 * pair, and the result is either the handover event type as a byte, an out-of-context mark, or
 * nothing.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Shared
{
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	[ComposerDependency(InformationElementIdentity.RadioTechnology)]
	[ComposerDependency(InformationElementIdentity.WcdmaServingOrActiveSetUarfcnScramblingCode)]
	[ComposerDependency(InformationElementIdentity.RrcState)]
	[ComposerDependency(InformationElementIdentity.HandoverEventType)]
	public abstract class WcdmaSoftHandoverStateComposer : NORRIRA.InformationElement.WcdmaSoftHandoverStateComposer
	{
		/// <summary>
		/// Hold the last element of each kind exactly as received. They stay null until the first
		/// one arrives and are overwritten without checks.
		/// </summary>
		private RrcState latestRrcState;
		private HandoverEventType latestHandoverEventType;

		protected IComposerTask BaseComposerTask
		{
			get
			{
				// A new choice task is built on each read of this property. The last two branches
				// only store their element and produce no output.
				return ComposerTaskBuilder.Choice(
					ComposerTaskBuilder.Receive<EquipmentDisconnect>(
						ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
						OnEquipmentDisconnect),
					ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(
						ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
						OnRadioTechnology),
					ComposerTaskBuilder.Receive<WcdmaServingOrActiveSetUarfcnScramblingCode>(
						ie => ie.IsInformationElement(InformationElementIdentity.WcdmaServingOrActiveSetUarfcnScramblingCode),
						OnWcdmaServingOrActiveSetUarfcnScramblingCode),
					ComposerTaskBuilder.Receive<RrcState>(
						ie => ie.IsInformationElement(InformationElementIdentity.RrcState),
						ie => { latestRrcState = ie; }),
					ComposerTaskBuilder.Receive<HandoverEventType>(
						ie => ie.IsInformationElement(InformationElementIdentity.HandoverEventType),
						ie => { latestHandoverEventType = ie; })
				);
			}
		}

		private void OnEquipmentDisconnect(EquipmentDisconnect ie)
		{
			CreateOutOfContext(ie.UtcTime);
		}

		private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
		{
			// Unlike the RRC handling, only a valid non-WCDMA report resets here. A missing or
			// invalid technology element is ignored.
			if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Wcdma)
			{
				CreateOutOfContext(ie.UtcTime);
			}
		}

		private void OnWcdmaServingOrActiveSetUarfcnScramblingCode(WcdmaServingOrActiveSetUarfcnScramblingCode ie)
		{
			// Nothing is produced until a valid RRC state has been cached.
			if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(latestRrcState))
			{
				return;
			}

			if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) &&
				NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(latestHandoverEventType) &&
				latestRrcState.Value == NORRIRA.Business.RrcStateValue.Cell_Dch)
			{
				// For example, in Cell_Dch with an event below Event_1E, a set of two entries
				// emits the event as a byte, while a set of one entry emits nothing.
				if (latestHandoverEventType.Value < NORRIRA.Refinement.Utility.HandoverEventTypeValue.Event_1E &&
					ie.Value.Count > 1)
				{
					CreateIfChanged(ie.UtcTime, (byte)latestHandoverEventType.Value);
				}
			}
			else if (latestRrcState.Value != NORRIRA.Business.RrcStateValue.Cell_Dch)
			{
				CreateOutOfContext(ie.UtcTime);
			}
		}
	}
}
