/*
 * Composes EPS SM state values per EPS bearer, reacting to radio technology, RRC state, bearer
 * identity and equipment disconnect elements. BaseComposerTask dispatches each element by identity
 * to a handler that may create an out-of-context value at the element's time and then records the
 * element. Derived classes call CreateFromDictionary with a per-bearer state map. It reads the
 * latest bearer identity element, so it yields an out-of-context value until an in-context bearer
 * identity element has arrived.
 */
using System.Collections.Generic;
using System.Linq;
using Business = NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
namespace NORRIRA.Refinement.Shared
{	
	[ComposerDependency(InformationElementIdentity.RadioTechnology)]
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	[ComposerDependency(InformationElementIdentity.EpsBearerIdentity)]
	[ComposerDependency(InformationElementIdentity.EpsRrcState)]
	public abstract class EpsSmStateComposer : NORRIRA.InformationElement.EpsSmStateComposer
	{
		#region Constructor(s)

		protected EpsSmStateComposer()
		{
		}


		#endregion

		#region Properties

		protected IComposerTask BaseComposerTask
		{
			get
			{
				return ComposerTaskBuilder.Choice(
						ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
					,   ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology)
					,   ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EpsRrcState>(ie => ie.IsInformationElement(InformationElementIdentity.EpsRrcState), OnEpsRrcState)
					,   ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EpsBearerIdentity>(ie => ie.IsInformationElement(InformationElementIdentity.EpsBearerIdentity), OnEpsBearerIdentity)
				);
			}
		}


		protected NORRIRA.InformationElement.RadioTechnology LatestRadioTechnology { get; private set; }
		protected NORRIRA.InformationElement.EpsRrcState LatestEpsRrcState { get; private set; }
		protected NORRIRA.InformationElement.EpsBearerIdentity LatestEpsBearerIdentity { get; private set; }

		#endregion

		#region Protected methods

		/// <summary>
		/// Builds one entry per bearer id in the latest bearer identity element, in the same order,
		/// with null where the dictionary has no state for that id. For example, bearers 5 and 6
		/// with only 5 in the dictionary give [state5, null], which is passed to CreateIfChanged.
		/// </summary>
		protected void CreateFromDictionary(UtcTime utcTime, Dictionary<int, Business.EpsSmStateValue> dictionary)
		{
			Business.EpsSmStateValue epsSmStateValue;
			byte epsBearerId;

			var epsSmStateValues = new List<Business.EpsSmStateValue?>();
			if (IsNotNullAndInContext(LatestEpsBearerIdentity))
			{
				foreach (var item in LatestEpsBearerIdentity.Value)
				{
					epsBearerId = item;
					// The byte id widens to the dictionary's int key.
					if (dictionary.TryGetValue(epsBearerId, out epsSmStateValue))
					{
						epsSmStateValues.Add(epsSmStateValue);
					}
					else
					{
						epsSmStateValues.Add(null);
					}
				}
			}

			// An empty list, from no in-context bearer element or an empty id list, yields an
			// out-of-context value instead.
			if (epsSmStateValues.Any())
			{
				CreateIfChanged(utcTime, epsSmStateValues);
			}
			else
			{
				CreateOutOfContext(utcTime);
			}
		}

		#endregion

		#region Private methods

		private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
		{
			CreateOutOfContext(ie.UtcTime);
		}


		private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
		{
			if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
			{
				switch (ie.Value)
				{
					case RadioTechnology.Lte: break;
					default: CreateOutOfContext(ie.UtcTime); break;
				}
			}

			// The latest field is set after any out-of-context call, so it still holds the
			// previous element while that call runs.
			LatestRadioTechnology = ie;
		}

		private void OnEpsRrcState(NORRIRA.InformationElement.EpsRrcState ie)
		{
			if (!NORRIRA.InformationElement.EpsRrcState.IsInService(ie))
			{
				CreateOutOfContext(ie.UtcTime);
			}

			LatestEpsRrcState = ie;
		}


		private void OnEpsBearerIdentity(NORRIRA.InformationElement.EpsBearerIdentity ie)
		{
			if (!IsNotNullAndInContext(ie))
			{
				CreateOutOfContext(ie.UtcTime);
			}

			LatestEpsBearerIdentity = ie;
		}

		#endregion
	}
}
