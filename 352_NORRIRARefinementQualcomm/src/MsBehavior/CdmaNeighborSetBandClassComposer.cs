/*
 * Builds CDMA neighbor-set band-class records from three Qualcomm pilot-set messages, each handled
 * by its own receive task alongside the base composer task. Each handler turns the neighbor pilots
 * it accepts into a map from a channel-plus-pilot-PN key to a band class and passes it to
 * CreateFromDictionary, or calls CreateOutOfContext when the message reports no usable neighbors.
 * The handlers read latest-state values held by the base class (EV-DO revision, radio technology,
 * AT state, phone state, RF channel and band class, and the internal neighbor-set channel/PN
 * value) and act only when that state fits the message kind; otherwise they return with no output.
 * The multicarrier and Ver2 handlers split on revision value 2, so for a valid revision at most
 * one of them builds a map.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Qualcomm.ActiveSet;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Qualcomm.MsBehavior
{
	/// <summary>
	/// Specialized Composer responsible of MobileBehavior, Cdma Neighbor Set Band Class creation.
	/// </summary>
	[ComposerProducerIdentity((ProducerIdentity)4082)]
	[ComposerDependency((MessageIdentity)27553)]
	[ComposerDependency((MessageIdentity)26688)]
	[ComposerDependency((MessageIdentity)27019)]
	public class CdmaNeighborSetBandClassComposer : global::NORRIRA.Refinement.Shared.CdmaNeighborSetBandClassComposer
	{
		/// <summary>
		/// Creates and activates the queue of tasks that handles all inbound messages.
		/// This method is invoked as a result of InitializeAsync.
		/// </summary>
		/// <returns>
		/// Reference to activated composer task.
		/// </returns>
		protected override IComposerTask OnActivate()
		{
			// Each receive task filters on one of the three message identities named in the
			// ComposerDependency attributes, and the base task stays in the same choice.
			return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<Qualcomm1xEvdoMulticarrierPilotSets>((IIdentifiable msg) => msg.IsMessage((MessageIdentity)27553), OnQualcommOnexEvdoMulticarrierPilotSets), ComposerTaskBuilder.Receive<Qualcomm1xEvdoPilotSetsVer2>((IIdentifiable msg) => msg.IsMessage((MessageIdentity)27019), OnQualcommOnexEvdoPilotSetsVer2), ComposerTaskBuilder.Receive<QualcommPilotSetsResponse>((IIdentifiable msg) => msg.IsMessage((MessageIdentity)26688), OnQualcommPilotSetsResponse), base.BaseComposerTask);
		}

		/// <summary>
		/// Composer Factory Default. Needed to create new instances of this composer.
		/// </summary>
		/// <returns>
		/// Reference to created composer.
		/// </returns>
		protected override global::NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
		{
			return new CdmaNeighborSetBandClassComposer();
		}

		private void OnQualcommOnexEvdoMulticarrierPilotSets(Qualcomm1xEvdoMulticarrierPilotSets msg)
		{
			// Failing any one of these (a valid revision equal to 2, a successful decode, an
			// in-context internal neighbor set) drops the message with no output, unlike a missing
			// neighbor list, which is reported as out of context.
			if (!base.LatestEvdoRevision.IsNotNullAndIsValid() || base.LatestEvdoRevision.Value != (EvdoRevisionValue)2 || !msg.TryDecodeMessage() || !base.LatestInternalCdmaNeighborSetChannelPilotPn.IsNotNullAndInContext())
			{
				return;
			}
			if (msg.OptionalNeighborSetInfo != null)
			{
				Dictionary<CdmaChannelPilotPn, byte> dictionary = new Dictionary<CdmaChannelPilotPn, byte>();
				// Each pilot supplies its own channel and band class; if two pilots share a
				// channel and PN, the later pilot's band class overwrites the earlier one.
				foreach (IeMulticarrierNeighborSetPilotData item in msg.OptionalNeighborSetInfo)
				{
					CdmaChannelNumber channel = new CdmaChannelNumber((short)item.NeighborChannel.Channel);
					CdmaPilotPn pilotPn = new CdmaPilotPn((short)item.PnOffset);
					CdmaChannelPilotPn key = new CdmaChannelPilotPn(channel, pilotPn);
					dictionary[key] = item.NeighborChannel.BandClass;
				}
				CreateFromDictionary(msg.UtcTime, dictionary);
			}
			else
			{
				CreateOutOfContext(msg.UtcTime);
			}
		}

		private void OnQualcommOnexEvdoPilotSetsVer2(Qualcomm1xEvdoPilotSetsVer2 msg)
		{
			if (msg.TryDecodeMessage())
			{
				// An absent, out-of-context or empty internal neighbor set is reported as out of
				// context before the revision is even looked at.
				if (!base.LatestInternalCdmaNeighborSetChannelPilotPn.IsNotNullAndInContext() || base.LatestInternalCdmaNeighborSetChannelPilotPn.Value.Count <= 0)
				{
					CreateOutOfContext(msg.UtcTime);
				}
				else if (base.LatestEvdoRevision.IsNotNullAndIsValid() && base.LatestEvdoRevision.Value != (EvdoRevisionValue)2)
				{
					// Reached only for a valid revision other than 2; with an invalid revision a
					// decoded message produces nothing.
					if (msg.OptionalNeighborPilots == null)
					{
						CreateOutOfContext(msg.UtcTime);
					}
					else
					{
						Dictionary<CdmaChannelPilotPn, byte> dictionary = new Dictionary<CdmaChannelPilotPn, byte>();
						foreach (IeEvDoPilotInfo_NeighborSet item in msg.OptionalNeighborPilots)
						{
							// Every entry uses the message's own channel and band class, so keys
							// differ only by PN and a repeated PN collapses into one entry.
							CdmaChannelNumber channel = new CdmaChannelNumber((short)msg.Channel.Channel);
							CdmaPilotPn pilotPn = new CdmaPilotPn((short)item.PN);
							CdmaChannelPilotPn key = new CdmaChannelPilotPn(channel, pilotPn);
							dictionary[key] = msg.Channel.BandClass;
						}
						CreateFromDictionary(msg.UtcTime, dictionary);
					}
				}
			}
		}

		private void OnQualcommPilotSetsResponse(QualcommPilotSetsResponse msg)
		{
			// Radio technology value 512 short-circuits to out of context before decoding or any
			// other check.
			if (base.LatestRadioTechnology.IsNotNullAndIsValid() && base.LatestRadioTechnology.Value == (RadioTechnology)512)
			{
				CreateOutOfContext(msg.UtcTime);
				return;
			}
			// An AT state of 4 or more, a failed decode, absent contents, a missing or empty
			// neighbor set, or a missing RF band class or channel all drop the message silently.
			if ((base.LatestEvdoAtState.IsNotNullAndIsValid() && (int)base.LatestEvdoAtState.Value >= 4) || !msg.TryDecodeMessage() || msg.OptionalContents == null || !base.LatestInternalCdmaNeighborSetChannelPilotPn.IsNotNullAndInContext() || base.LatestInternalCdmaNeighborSetChannelPilotPn.Value.Count <= 0 || !base.LatestCdmaRfBandClass.IsNotNullAndInContext() || !base.LatestCdmaRfChannel.IsNotNullAndInContext())
			{
				return;
			}
			if (msg.OptionalContents.OptionalNeighborPilots == null)
			{
				CreateOutOfContext(msg.UtcTime);
			}
			else if (!base.LatestCdmaPhoneState.IsNotNullAndIsValid() || msg.OptionalContents.OptionalNeighborPilots.Count != 1 || msg.OptionalContents.OptionalNeighborPilots[0].PILOT_PN != 0 || (base.LatestCdmaPhoneState.Value != (CdmaPhoneStateValue)1 && base.LatestCdmaPhoneState.Value != (CdmaPhoneStateValue)4))
			{
				// This branch runs unless the list is exactly one pilot with PN 0 while the phone
				// state is valid and equals 1 or 4; that case goes to out of context instead. For
				// example, one PN-0 pilot in phone state 2 still builds a one-entry map.
				Dictionary<CdmaChannelPilotPn, byte> dictionary = new Dictionary<CdmaChannelPilotPn, byte>();
				foreach (IePilotSetsEx item in msg.OptionalContents.OptionalNeighborPilots)
				{
					// Channel and band class come from the latest RF state rather than the
					// message, so every key shares one channel and every value the same band
					// class.
					CdmaChannelNumber channel = new CdmaChannelNumber(base.LatestCdmaRfChannel.Value);
					CdmaPilotPn pilotPn = new CdmaPilotPn((short)item.PILOT_PN);
					CdmaChannelPilotPn key = new CdmaChannelPilotPn(channel, pilotPn);
					dictionary[key] = base.LatestCdmaRfBandClass.Value;
				}
				CreateFromDictionary(msg.UtcTime, dictionary);
			}
			else
			{
				CreateOutOfContext(msg.UtcTime);
			}
		}
	}
}
