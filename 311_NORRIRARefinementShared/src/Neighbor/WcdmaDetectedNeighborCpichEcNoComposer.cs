/*
 * Picks out the CPICH Ec/No values of the neighbors that the latest neighbor type list marks as
 * detected set, and publishes them as one element for the mobile producer. The handlers wired in
 * OnActivate only cache the newest type list or Ec/No list, or clear both on equipment disconnect,
 * and each raises timeToCreate. OnFinalCompose2 builds the output later from the cached pair, so
 * several inputs between two final composes produce at most one result.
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
	[ComposerDependency( InformationElementIdentity.WCDMA_NEIGHBOR_CPICH_EC_NO )]
	[ComposerDependency( MessageIdentity.REPLY_RADIO_COMM_LINK_FAILURE )]
	public sealed class WcdmaDetectedNeighborCpichEcNoComposer : NORRIRA.InformationElement.WcdmaDetectedNeighborCpichEcNoComposer
	{
		#region Private fields
		private WcdmaNeighborCpichEcNo latestNeighborEcNo;
		private WcdmaNeighborType latestNeighborType;
		/// <summary>
		/// Set by every handler and consumed by OnFinalCompose2; while it is false, a final compose
		/// emits nothing.
		/// </summary>
		private bool timeToCreate;
		#endregion
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<EquipmentDisconnect>( ie => ie.IsInformationElement( InformationElementIdentity.EQUIPMENT_DISCONNECT ), OnEquipmentDisconnect ),
				ComposerTaskBuilder.Receive<WcdmaNeighborType>( ie => ie.IsInformationElement( InformationElementIdentity.WCDMA_NEIGHBOR_TYPE ), OnWcdmaNeighborType ),
				ComposerTaskBuilder.Receive<WcdmaNeighborCpichEcNo>( ie => ie.IsInformationElement( InformationElementIdentity.WCDMA_NEIGHBOR_CPICH_EC_NO ), OnWcdmaNeighborCpichEcNo ) );
		}
		protected override void OnFinalCompose2(IIdentifiable producerInput)
		{
			base.OnFinalCompose2(producerInput);

			if (timeToCreate)
			{
				timeToCreate = false;
				// The two lists are matched by position, so their counts must be equal. A
				// mismatch, or either element missing or out of context, gives an out-of-context
				// result rather than a partial one. Example: types [DetectedSet, other,
				// DetectedSet] with Ec/No [a, b, c] yield [a, c].
				if (latestNeighborType.IsNotNullAndInContext() && latestNeighborEcNo.IsNotNullAndInContext() && latestNeighborEcNo.Value.Count == latestNeighborType.Value.Count)
				{
					List<EcNo> neighborEcNoList = new List<EcNo>();
					for (int i = 0; i < latestNeighborType.Value.Count; i++)
					{
						if (latestNeighborType.Value[i] == UtranNeighborTypeValue.DetectedSet)
							neighborEcNoList.Add(latestNeighborEcNo.Value[i]);
					}
					// When no neighbor is in the detected set, the result is out of context, not
					// an empty list.
					if (neighborEcNoList.Any())
						base.Create(producerInput.UtcTime, neighborEcNoList);
					else
						base.CreateOutOfContext(producerInput.UtcTime);
				}
				else
					base.CreateOutOfContext(producerInput.UtcTime);
			}
		}
		protected override IComposer OnCreateDefault()
		{
			return new WcdmaDetectedNeighborCpichEcNoComposer();
		}
		#region Message/InformationElement handler
		/// <summary>
		/// Dropping both cached elements keeps values from before the disconnect out of the result
		/// that this flag triggers.
		/// </summary>
		private void OnEquipmentDisconnect(EquipmentDisconnect ie)
		{
			latestNeighborEcNo = null;
			latestNeighborType = null;
			timeToCreate = true;
		}
		private void OnWcdmaNeighborType(WcdmaNeighborType ie)
		{
			latestNeighborType = ie;
			timeToCreate = true;
		}
		private void OnWcdmaNeighborCpichEcNo(WcdmaNeighborCpichEcNo ie)
		{
			latestNeighborEcNo = ie;
			timeToCreate = true;
		}
		#endregion
	}
}
