/*
 * Builds the CDMA/EVDO neighbor set as a list of channel and pilot PN pairs from four kinds of
 * Qualcomm pilot-set logs, and also offers the shared base task as an alternative. Which handler
 * may emit depends on state read from the base class. The latest EVDO revision picks between the
 * Rel B multicarrier log and the Ver2 log. The latest radio technology, EVDO access terminal state
 * and CDMA phone state gate the pilot-sets response and the status snapshot. Handlers emit a list
 * when neighbors are found and mark the set out of context when the log shows none; lastPhoneState
 * is the only state this class keeps itself.
 */
using NORRIRA.Refinement.Shared;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using Microsoft.Practices.Unity;
using NORRIRA.Domain.Refinement;
using NORRIRA.Business;
using Neighbor = NORRIRA.InformationElement.Neighbor;

namespace NORRIRA.Refinement.Qualcomm
{
	[ComposerDependency(MessageIdentity.Qualcomm1XEvdoMulticarrierPilotSets)]
	[ComposerDependency(MessageIdentity.EvdoPilotSetsVer2DecodedMessage)]
	[ComposerDependency(MessageIdentity.QualcommPilotSetsResponse)]
	[ComposerDependency(MessageIdentity.Qualcomm_STATUS_SNAPSHOT)]
	[ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
	public class InternalCdmaNeighborSetChannelPilotPnComposer : Refinement.Shared.InternalCdmaNeighborSetChannelPilotPnComposer
	{
		/// <summary>
		/// Phone state seen at the last accepted status snapshot; it is compared against the latest
		/// state so that a snapshot only acts when the state has changed.
		/// </summary>
		private CdmaPhoneState lastPhoneState;
		
		protected override IComposerTask OnActivate()
		{
			// BaseComposerTask is included as the last alternative, so messages that none of the
			// four Qualcomm receivers accepts are still offered to the shared base behaviour.
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<Qualcomm1xEvdoMulticarrierPilotSets>(msg => msg.IsMessage(MessageIdentity.Qualcomm1XEvdoMulticarrierPilotSets), OnQualcommEvdoMulticarrierPilotSets),
				ComposerTaskBuilder.Receive<Qualcomm1xEvdoPilotSetsVer2>(msg => msg.IsMessage(MessageIdentity.EvdoPilotSetsVer2DecodedMessage), OnQualcommEvdoPilotSetsVer2),
				ComposerTaskBuilder.Receive<QualcommPilotSetsResponse>(msg => msg.IsMessage(MessageIdentity.QualcommPilotSetsResponse), OnQualcommPilotSetsResponse),
				ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>(msg => msg.IsMessage(MessageIdentity.Qualcomm_STATUS_SNAPSHOT), OnQualcommStatusSnapshotResponse), 
				BaseComposerTask);
		}

		protected override Domain.Refinement.IComposer OnCreateDefault()
		{
			return new InternalCdmaNeighborSetChannelPilotPnComposer();
		}

		private void OnQualcommEvdoMulticarrierPilotSets(Qualcomm1xEvdoMulticarrierPilotSets msg)
		{
			// The multicarrier log is only handled when the latest EVDO revision is in context and
			// equals RelB; the Ver2 handler takes the non-RelB case.
			if (!LatestEvdoRevision.IsNotNullAndInContext() || LatestEvdoRevision.Value != EvdoRevisionValue.RelB)
			{
				return;
			}
			
			if (!msg.TryDecodeMessage())
			{
				return;
			}

			if (msg.OptionalNeighborSetInfo != null)
			{
				var list = new List<CdmaChannelPilotPn>();
				foreach (var info in msg.OptionalNeighborSetInfo)
				{
					// Channel and PN are narrowed to short for the CdmaChannelNumber and
					// CdmaPilotPn constructors.
					var channel = (short)info.NeighborChannel.Channel;
					var pn = (short)info.PnOffset;
					var cci = new CdmaChannelPilotPn(new CdmaChannelNumber(channel), new CdmaPilotPn(pn));
					list.Add(cci);
				}

				if (list.Any())
				{
					// Unlike the other handlers, this one emits through Create rather than
					// CreateIfChanged.
					Create(msg.UtcTime, list);
				}
				else
				{
					CreateOutOfContext(msg.UtcTime);
				}
			}
			else
			{
				CreateOutOfContext(msg.UtcTime);
			}
		}
		
		private void OnQualcommEvdoPilotSetsVer2(Qualcomm1xEvdoPilotSetsVer2 msg)
		{
			if (!msg.TryDecodeMessage())
			{
				return;
			}
			
			// Decoding happens before the revision check here, the reverse of the multicarrier
			// handler; the log is skipped when the revision is missing, invalid, or RelB.
			if (!LatestEvdoRevision.IsNotNullAndIsValid() || LatestEvdoRevision.Value == EvdoRevisionValue.RelB)
			{
				return;
			}

			// A null neighbor list or an NSET_Count below 1 means there are no neighbors, so the
			// set is marked out of context.
			if (msg.OptionalNeighborPilots == null || msg.NSET_Count < 1)
			{
				CreateOutOfContext(msg.UtcTime);
				return;
			}

			var list = new List<CdmaChannelPilotPn>();
			foreach (var neighborPilot in msg.OptionalNeighborPilots)
			{
				// Only pilots whose energy is flagged valid are kept; if none are, the set goes
				// out of context below.
				if (neighborPilot.pilotEnergy.isValid == 1)
				{
					// Every neighbor is paired with the message-level channel rather than a
					// per-pilot one.
					var channel = (short)msg.Channel.Channel;
					var pn = (short)neighborPilot.PN;
					list.Add(new CdmaChannelPilotPn(new CdmaChannelNumber(channel), new CdmaPilotPn(pn)));
				}
			}

			if (list.Any())
			{
				CreateIfChanged(msg.UtcTime, list);
			}
			else
			{
				CreateOutOfContext(msg.UtcTime);
			}
		}

		private void OnQualcommPilotSetsResponse(QualcommPilotSetsResponse msg)
		{
			// When the latest radio technology is in context and equals 0x200, this log's
			// neighbors are not used and the set is marked out of context.
			if (LatestRadioTechnology.IsNotNullAndInContext() && (uint)LatestRadioTechnology.Value == 0x200)
			{
				CreateOutOfContext(msg.UtcTime);
				return;
			}

			// In the InTraffic state, or any state numbered above it, the log is ignored without
			// emitting anything.
			if (LatestEvdoAtState.IsNotNullAndInContext() && (uint)LatestEvdoAtState.Value >= (uint)EvdoAtStateValue.InTraffic)
			{
				return;
			}

			if (!msg.TryDecodeMessage() || msg.OptionalContents == null)
			{
				return;
			}
			
			// A list holding just one pilot with PN 0 is dropped without emitting, so the
			// previously emitted neighbor set stays as it was.
			if (msg.OptionalContents.OptionalNeighborPilots != null &&
			    msg.OptionalContents.OptionalNeighborPilots.Count == 1)
            {
                if (msg.OptionalContents.OptionalNeighborPilots[0].PILOT_PN == 0)
                {
                   return;
                }
            }

			if (msg.OptionalContents.OptionalNeighborPilots != null)
			{
				var list = new List<CdmaChannelPilotPn>();
				foreach (var neighborPilot in msg.OptionalContents.OptionalNeighborPilots)
				{
					// Note! The Qualcomm logging does not always produce a message with an optional
					// neighbor RF channel for every NS pn (eventhough it includes an explicit length).
					// I.e. we cannot default to "out of context"! ("if (!optionalChannelAvailable) .. ")
					list.Add(LatestCdmaRfChannel.IsNotNullAndInContext()
						? new CdmaChannelPilotPn(new CdmaChannelNumber(LatestCdmaRfChannel.Value), new CdmaPilotPn((short)neighborPilot.PILOT_PN))
						: new CdmaChannelPilotPn(new CdmaChannelNumber(-1), new CdmaPilotPn((short)neighborPilot.PILOT_PN)));
				}

				if (list.Any())
				{
					CreateIfChanged(msg.UtcTime, list);
				}
				else
				{
					CreateOutOfContext(msg.UtcTime);
				}
			}
			else
			{
				CreateOutOfContext(msg.UtcTime);
			}
		}

		private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
		{
			// The snapshot acts only if it decodes, has contents, radio technology 0x1 is in
			// context, and a CDMA phone state is in context; otherwise it is ignored and
			// lastPhoneState is unchanged.
			if (msg.TryDecodeMessage() && msg.OptionalContents != null &&
			    LatestRadioTechnology.IsNotNullAndInContext() && (uint)LatestRadioTechnology.Value == 0x1 &&
			    LatestCdmaPhoneState.IsNotNullAndInContext())
			{
				// In IS-95 the snapshot message is the best way to indicate that the pilot sets are invalid.
				if (lastPhoneState.IsNotNullAndIsValid() && lastPhoneState.Value == LatestCdmaPhoneState.Value)
				{
					// No change since last time! Nothing to do..
					return;
				}

				// Only a NotConnected state marks the neighbor set out of context; other state
				// changes emit nothing.
				if (LatestCdmaPhoneState.Value == CdmaPhoneStateValue.NotConnected)
				{
					CreateOutOfContext(msg.UtcTime);
				}

				// The state is recorded after every change, not only after NotConnected, so a
				// later snapshot repeating NotConnected returns early instead of emitting again.
				lastPhoneState = LatestCdmaPhoneState;
			}
		}
	}
}
