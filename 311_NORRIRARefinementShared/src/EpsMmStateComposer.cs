/*
 * Tracks radio technology, EPS RRC state and equipment disconnect elements for an EPS MM state
 * composer, and marks its value out of context when any of them shows the device is not on LTE
 * service. BaseComposerTask routes each received element by its identity to one handler. The radio
 * technology and RRC state handlers also keep the latest element in properties that derived
 * classes can read.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
namespace NORRIRA.Refinement.Shared
{	
	[ComposerDependency(InformationElementIdentity.RadioTechnology)]
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	[ComposerDependency(InformationElementIdentity.EpsRrcState)]
	public abstract class EpsMmStateComposer : NORRIRA.InformationElement.EpsMmStateComposer
	{		
		#region Constructor(s)

		protected EpsMmStateComposer()
		{
		}


		#endregion

		#region Properties

		/// <summary>
		/// Each access builds a new choice task, and an element reaches a handler only if its
		/// identity matches that handler's receive filter.
		/// </summary>
		protected IComposerTask BaseComposerTask
		{
			get
			{
				return ComposerTaskBuilder.Choice(
						ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
					,   ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology)
					,   ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EpsRrcState>(ie => ie.IsInformationElement(InformationElementIdentity.EpsRrcState), OnEpsRrcState)
				);
			}
		}


		protected NORRIRA.InformationElement.RadioTechnology LatestRadioTechnology { get; private set; }
		protected NORRIRA.InformationElement.EpsRrcState LatestEpsRrcState { get; private set; }

		#endregion

		#region private methods

		private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
		{
			SetValueOutOfContext();
		}

		private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
		{
			// The element is stored before the check, so even a null or invalid element replaces
			// the previous one.
			LatestRadioTechnology = ie;

			// A null or invalid element leaves the context unchanged.
			if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
			{
				if (ie.Value != RadioTechnology.Lte)
				{
					SetValueOutOfContext();

				}
			}
		}

		private void OnEpsRrcState(NORRIRA.InformationElement.EpsRrcState ie)
		{
			LatestEpsRrcState = ie;

			if (!NORRIRA.InformationElement.EpsRrcState.IsInService(ie))
			{
				SetValueOutOfContext();
			}
		}

		#endregion
	}
}
