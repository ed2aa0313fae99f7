/*
 * Handles the context of the EV-DO route update state. Equipment disconnect always marks the state
 * out of context. A radio technology element does so only when it is valid and its value is not
 * Gsm, WcdmaFdd or WcdmaTdd. Every radio technology element received, valid or not, is kept as
 * LatestRadioTechnology.
 */
#region Using Directives

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

using EvdoRouteUpdateStateComposerBase = NORRIRA.InformationElement.EvdoRouteUpdateStateComposer;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;
using RadioTechnologyValue = NORRIRA.IdentityRepository.RadioTechnology;

#endregion

namespace NORRIRA.Refinement.Shared
{
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	[ComposerDependency(InformationElementIdentity.RadioTechnology)]
	public abstract class EvdoRouteUpdateStateComposer : EvdoRouteUpdateStateComposerBase
	{
		public RadioTechnology LatestRadioTechnology
		{
			get; private set;
		}

		protected IComposerTask BaseComposerTask
		{
			get
			{
				return ComposerTaskBuilder.Choice(
					ComposerTaskBuilder.Receive<EquipmentDisconnect>
					(
						ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
						OnEquipmentDisconnect
					),
					ComposerTaskBuilder.Receive<RadioTechnology>
					(
						ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
						OnRadioTechnology
					)
				);
			}
		}

		private void OnEquipmentDisconnect(EquipmentDisconnect ie)
		{
			CreateOutOfContext(ie.UtcTime);
		}

		private void OnRadioTechnology(RadioTechnology ie)
		{
			// Invalid elements never change the context, but they still replace
			// LatestRadioTechnology below.
			if (RadioTechnology.IsNotNullAndIsValid(ie))
			{
				switch (ie.Value)
				{
					// These three values leave the state in context. Any other valid value, Evdo
					// included, falls to the default case.
					case RadioTechnologyValue.Gsm:
					case RadioTechnologyValue.WcdmaFdd:
					case RadioTechnologyValue.WcdmaTdd:
						break;
					default:
						CreateOutOfContext(ie.UtcTime);
						break;
				}
			}

			LatestRadioTechnology = ie;
		}
	}
}
