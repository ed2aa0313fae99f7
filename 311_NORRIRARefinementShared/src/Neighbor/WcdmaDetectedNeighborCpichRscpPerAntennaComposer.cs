/*
 * Publishes two parallel RSCP lists, one per antenna, for the neighbors marked as detected set.
 * The values come from a per-antenna RSCP element that is read through keys. Handlers registered
 * in OnActivate cache the newest per-antenna element and type list, or clear both on equipment
 * disconnect, and raise timeToCreate. When that flag is set, OnFinalCompose2 clears it and walks
 * the first NeighborSetCount neighbors. It maps each detected-set neighbor to its two antenna keys
 * through the descriptor and emits either both lists or an out-of-context result.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Business;
using IIdentifiable = NORRIRA.DataModel.IIdentifiable;

namespace NORRIRA.Refinement.Shared.Neighbor
{
	[ComposerProducerIdentity(ProducerIdentity.Mobile)]
	[ComposerDependency(InformationElementIdentity.EQUIPMENT_DISCONNECT)]
	[ComposerDependency(InformationElementIdentity.WCDMA_NEIGHBOR_TYPE)]
	[ComposerDependency( InformationElementIdentity.WCDMA_NEIGHBOR_CPICH_RSCP_PER_ANTENNA )]
	[ComposerDependency( MessageIdentity.REPLY_RADIO_COMM_LINK_FAILURE )]
	public sealed class WcdmaDetectedNeighborCpichRscpPerAntennaComposer : NORRIRA.InformationElement.WcdmaDetectedNeighborCpichRscpPerAntennaComposer
	{
		#region Private fields
		private WcdmaNeighborCpichRscpPerAntenna latestNeighborCpichRscpPerAntenna;
		private WcdmaNeighborType latestNeighborType;
		/// <summary>
		/// Raised by every handler and cleared at the start of the create branch, so each batch of
		/// inputs yields one output.
		/// </summary>
		private bool timeToCreate;
		#endregion
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<EquipmentDisconnect>(
					ie => ie.IsInformationElement( InformationElementIdentity.EQUIPMENT_DISCONNECT ),
					OnEquipmentDisconnect ),
				ComposerTaskBuilder.Receive<WcdmaNeighborCpichRscpPerAntenna>(
					ie => ie.IsInformationElement( InformationElementIdentity.WCDMA_NEIGHBOR_CPICH_RSCP_PER_ANTENNA ),
					OnWcdmaNeighborCpichRscpPerAntenna ),
				ComposerTaskBuilder.Receive<WcdmaNeighborType>(
					ie => ie.IsInformationElement( InformationElementIdentity.WCDMA_NEIGHBOR_TYPE ),
					OnWcdmaNeighborType ) );
		}
		protected override void OnFinalCompose2(IIdentifiable producerInput)
		{
			base.OnFinalCompose2(producerInput);

			if (timeToCreate)
			{
				timeToCreate = false;
				List<List<ReceivedSignalCodePower>> neighborCpichRscpList;
				int i;
				int valueCount;
				// Index 0 holds the first antenna's values and index 1 the second's. Both lists
				// are filled together for each selected neighbor, so they stay the same length and
				// aligned.
				neighborCpichRscpList = new List<List<ReceivedSignalCodePower>>{new List<ReceivedSignalCodePower>(), new List<ReceivedSignalCodePower>()};
				// Only the first NeighborSetCount types are read, so the count must be positive
				// and no larger than the type list; a larger count would index past the type list.
				if (latestNeighborType.IsNotNullAndInContext() && latestNeighborCpichRscpPerAntenna.IsNotNullAndInContext() && latestNeighborCpichRscpPerAntenna.NeighborSetCount > 0
					&& latestNeighborCpichRscpPerAntenna.NeighborSetCount <= latestNeighborType.Value.Count)
				{
					valueCount = latestNeighborCpichRscpPerAntenna.NeighborSetCount;
					for (i = 0; i < valueCount; i++)
					{
						if (latestNeighborType.Value[i] == UtranNeighborTypeValue.DetectedSet)
						{
							// The descriptor coordinate takes the neighbor position counted from 1
							// (i + 1) and the antenna index 0 or 1. For i = 2, the keys come from
							// coordinates (3, 0) and (3, 1).
							int firstAntennaKeyTemp = WcdmaNeighborCpichRscpPerAntennaDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(i + 1, 0);
							int secondAntennaKeyTemp = WcdmaNeighborCpichRscpPerAntennaDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(i + 1, 1);
							// A key that is not valid in the element still adds InvalidValue,
							// which keeps one entry per selected neighbor in each list.
							neighborCpichRscpList[0].Add(latestNeighborCpichRscpPerAntenna.IsKeyValid(firstAntennaKeyTemp) ? latestNeighborCpichRscpPerAntenna.Value[firstAntennaKeyTemp] : ReceivedSignalCodePower.InvalidValue);
							neighborCpichRscpList[1].Add(latestNeighborCpichRscpPerAntenna.IsKeyValid(secondAntennaKeyTemp) ? latestNeighborCpichRscpPerAntenna.Value[secondAntennaKeyTemp] : ReceivedSignalCodePower.InvalidValue);
						}
					}
				}

				// Testing only the first list is enough because both lists always receive the same
				// number of entries.
				if (neighborCpichRscpList[0].Any())
					base.Create(producerInput.UtcTime, neighborCpichRscpList[0], neighborCpichRscpList[1]);
				else
					base.CreateOutOfContext(producerInput.UtcTime);
			}
		}
		protected override IComposer OnCreateDefault()
		{
			return new WcdmaDetectedNeighborCpichRscpPerAntennaComposer();
		}
		#region Message/InformationElement handler
		/// <summary>
		/// Clearing both caches keeps pre-disconnect measurements out of the result this flag
		/// triggers.
		/// </summary>
		private void OnEquipmentDisconnect(EquipmentDisconnect ie)
		{
			latestNeighborCpichRscpPerAntenna = null;
			latestNeighborType = null;
			timeToCreate = true;
		}
		private void OnWcdmaNeighborCpichRscpPerAntenna(WcdmaNeighborCpichRscpPerAntenna ie)
		{
			latestNeighborCpichRscpPerAntenna = ie;
			timeToCreate = true;
		}
		private void OnWcdmaNeighborType(WcdmaNeighborType ie)
		{
			latestNeighborType = ie;
			timeToCreate = true;
		}
		#endregion
	}
}
