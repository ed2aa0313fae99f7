/*
 * Flattens each EPS cell scan into one map of cell identities keyed by band and position, and
 * publishes it. A null or out-of-context scan, or an equipment disconnect, instead marks the value
 * out of context at that event's time. Keys come from the shared descriptor, so consumers can
 * recover the band and position of each identity.
 */
using System.Collections.Generic;

using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Utility.EpsScanning;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared.Scanning
{
	[ComposerProducerIdentityAttribute(ProducerIdentity.Shared)]
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	[ComposerDependency(InformationElementIdentity.EpsCellScan)]
	public sealed class EpsScannedCellIdentityComposer : NORRIRA.InformationElement.EpsScannedCellIdentityComposer
	{
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<EpsCellScan>(ie => ie.IsInformationElement(InformationElementIdentity.EpsCellScan), OnEpsCellScan),
				ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
			);
		}

		protected override IComposer OnCreateDefault()
		{
			return new EpsScannedCellIdentityComposer();
		}

		private void OnEpsCellScan(EpsCellScan ie)
		{
			if (ie.IsNotNullAndInContext())
			{
				var mergedData = new Dictionary<int, int>();

				for (int bandIndex = 0; bandIndex < ie.Value.Count; ++bandIndex)
				{
					EpsCellScanValue values = ie.Value[bandIndex];

					for (int pciIndex = 0; pciIndex < values.CellIdentities.Count; ++pciIndex)
					{
						// Coordinates are 1-based, so the third identity in the second band is
						// passed as (2, 3).
						int key = EpsScannedCellIdentityDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(bandIndex + 1, pciIndex + 1);
						// Dictionary.Add throws ArgumentException if two coordinates ever give the
						// same key.
						mergedData.Add(key, values.CellIdentities[pciIndex]);
					}
				}

				Create(ie.UtcTime, mergedData);
			}
			else
			{
				CreateOutOfContext(ie.UtcTime);
			}
		}

		private void OnEquipmentDisconnect(EquipmentDisconnect ie)
		{
			CreateOutOfContext(ie.UtcTime);
		}
	}
}
