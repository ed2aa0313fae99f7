/*
 * Reacts to radio technology and equipment disconnect elements for an EVDO hybrid mode composer,
 * creating out-of-context values at each element's time. BaseComposerTask routes elements by
 * identity. A disconnect always creates an out-of-context value, and a valid radio technology does
 * so unless it is CdmaEvDo.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	[ComposerDependency(InformationElementIdentity.RadioTechnology)]
	public abstract class EvdoHybridModeComposer : NORRIRA.InformationElement.EvdoHybridModeComposer
	{
		#region Constructor(s)

		protected EvdoHybridModeComposer()
		{
		}

		#endregion


		#region Properties


		protected IComposerTask BaseComposerTask
		{
			get
			{
				return ComposerTaskBuilder.Choice(
						ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
						ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));

			}
		}


		protected NORRIRA.InformationElement.RadioTechnology LatestRadioTechnology { get; private set; }

		#endregion

		#region private method

		private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
		{
			CreateOutOfContext(ie.UtcTime);
		}

		private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
		{
			// Null or invalid elements skip the switch but are still stored below.
			if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
			{
				// GsmGprsEdge, Wcdma and any other value except CdmaEvDo all create an
				// out-of-context value, while CdmaEvDo leaves the context unchanged.
				switch (ie.Value)
				{
					case RadioTechnology.GsmGprsEdge:
					case RadioTechnology.Wcdma:
						CreateOutOfContext(ie.UtcTime);
						break;
					case RadioTechnology.CdmaEvDo:
						break;
					default:
						CreateOutOfContext(ie.UtcTime);
						break;
				}
			}

			LatestRadioTechnology = ie;
		}
		#endregion
	}
}
