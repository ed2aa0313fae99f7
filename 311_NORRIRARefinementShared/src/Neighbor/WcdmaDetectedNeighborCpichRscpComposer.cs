/*
 * Publishes the CPICH RSCP values of the neighbors that the latest neighbor type list marks as
 * detected set. OnActivate registers handlers that cache the newest RSCP list and type list, or
 * clear both on equipment disconnect, and each raises timeToCreate. OnFinalCompose2 runs the base
 * step first. Only when the flag is up does it clear the flag and build one result from the cached
 * pair, so several inputs before one final compose produce a single output.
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
	[ComposerDependency( InformationElementIdentity.WCDMA_NEIGHBOR_CPICH_RSCP )]
	[ComposerDependency( MessageIdentity.REPLY_RADIO_COMM_LINK_FAILURE )]
	public sealed class WcdmaDetectedNeighborCpichRscpComposer : NORRIRA.InformationElement.WcdmaDetectedNeighborCpichRscpComposer
	{
		#region Private fields
		private WcdmaNeighborCpichRscp latestNeighborCpichRscp;
		private WcdmaNeighborType latestNeighborType;
		private bool timeToCreate;
		#endregion

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<EquipmentDisconnect>( ie => ie.IsInformationElement( InformationElementIdentity.EQUIPMENT_DISCONNECT ), OnEquipmentDisconnect ),
				ComposerTaskBuilder.Receive<WcdmaNeighborCpichRscp>( ie => ie.IsInformationElement( InformationElementIdentity.WCDMA_NEIGHBOR_CPICH_RSCP ), OnWcdmaNeighborCpichRscp ),
				ComposerTaskBuilder.Receive<WcdmaNeighborType>( ie => ie.IsInformationElement( InformationElementIdentity.WCDMA_NEIGHBOR_TYPE ), OnWcdmaNeighborType ) );
		}
		protected override void OnFinalCompose2(IIdentifiable producerInput)
		{
			base.OnFinalCompose2(producerInput);

			if (timeToCreate)
			{
				timeToCreate = false;
				// The list is created before the checks so that every failing case falls through
				// to the empty-list test below and ends as an out-of-context result.
				List<ReceivedSignalCodePower> neighborCpichRscpList = new List<ReceivedSignalCodePower>();
				// Values are paired with types by index, which is why the counts must be equal.
				// Example: types [other, DetectedSet] with RSCP [r0, r1] give [r1].
				if (latestNeighborType.IsNotNullAndInContext() && latestNeighborCpichRscp.IsNotNullAndInContext() && latestNeighborCpichRscp.Value.Count == latestNeighborType.Value.Count)
				{
					for (int i = 0; i < latestNeighborType.Value.Count; i++)
					{
						if (latestNeighborType.Value[i] == UtranNeighborTypeValue.DetectedSet)
							neighborCpichRscpList.Add(latestNeighborCpichRscp.Value[i]);
					}
				}

				// An empty list covers both a failed check above and a type list with no
				// detected-set neighbor.
				if (neighborCpichRscpList.Any())
					base.Create(producerInput.UtcTime, neighborCpichRscpList);
				else
					base.CreateOutOfContext(producerInput.UtcTime);
			}
		}
		protected override IComposer OnCreateDefault()
		{
			return new WcdmaDetectedNeighborCpichRscpComposer();
		}
		#region Message/InformationElement handler
		/// <summary>
		/// Clearing both caches means the create flagged here cannot reuse measurements from before
		/// the disconnect.
		/// </summary>
		private void OnEquipmentDisconnect(EquipmentDisconnect ie)
		{
			latestNeighborCpichRscp = null;
			latestNeighborType = null;
			timeToCreate = true;
		}
		private void OnWcdmaNeighborCpichRscp(WcdmaNeighborCpichRscp ie)
		{
			latestNeighborCpichRscp = ie;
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
