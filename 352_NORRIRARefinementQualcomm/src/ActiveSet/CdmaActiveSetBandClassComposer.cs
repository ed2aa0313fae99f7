/*
 * Produces the active-set band class, a map from each active pilot's channel and PN to its band
 * class, out of three kinds of Qualcomm pilot-set messages. OnActivate joins three receive
 * handlers and the base task in one Choice. Each handler decodes its message and checks state kept
 * by the base class, such as LatestEvdoRevision, LatestInternalCdmaActiveSetChannelPilotPn and the
 * RF channel and band class. It then either builds a dictionary for CreateFromDictionary or calls
 * CreateOutOfContext. The multicarrier message is used only under Rev B, Ver2 only under a known
 * revision other than Rev B, and the pilot-sets response is skipped under Rev B radio technology
 * or a connected access terminal.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Qualcomm.ActiveSet
{
	#region Composer Metadata

	[ComposerProducerIdentity((ProducerIdentity)4082)]//Qualcomm 1xEVDO FTM Logfile Version 1.00

	#region External - Required - Message(s)

	[ComposerDependency((MessageIdentity)27019)]	// EV-DO Pilot Sets Ver2
	[ComposerDependency((MessageIdentity)27553)]	// EV-DO pilot sets (multi-carrier FTM ver_2)
	[ComposerDependency((MessageIdentity)26688)]	// Pilot Sets Ver1

	#endregion External - Required - Message(s)

	#region External - Required - Information Element(s)

	#endregion External - Required - Information Element(s)

	#endregion Composer Metadata

	public class CdmaActiveSetBandClassComposer : NORRIRA.Refinement.Shared.CdmaActiveSetBandClassComposer
	{
		#region Predicates
		/// <summary>
		/// Each predicate picks one message type by its identity, so each handler receives only the
		/// message type it casts to.
		/// </summary>
		static readonly Predicate<IIdentifiable> ReceiveQualcomm1xEvdoMultcarrierPilotSetsPredicate = (msg => msg.IsMessage((MessageIdentity)27553));  //MessageIdType0x6BB9_Emp1XevdoMcVer2ActivePilotInfo
		static readonly Predicate<IIdentifiable> ReceiveQualcomm1xEvdoPilotSetsVer2Predicate = (msg => msg.IsMessage((MessageIdentity)27019)); //Qualcomm1xEvdoPilotSetsVer2
		static readonly Predicate<IIdentifiable> ReceiveQualcommPilotSetsResponsePredicate = (msg => msg.IsMessage((MessageIdentity)26688));  //QualcommPilotSetsResponse

		#endregion Predicates

		#region IComposer Implementation

		/// <summary>
		/// BaseComposerTask from the base class is placed in the same Choice, so the base-class
		/// handling is kept next to the three Qualcomm handlers.
		/// </summary>
		protected override IComposerTask OnActivate()
		{
			var stateMachine =
				ComposerTaskBuilder.Choice(
				// OnQualcomm1xEvdoMulticarrierPilotSets
				ComposerTaskBuilder.Receive<Qualcomm1xEvdoMulticarrierPilotSets>(ReceiveQualcomm1xEvdoMultcarrierPilotSetsPredicate, OnQualcomm1xEvdoMulticarrierPilotSets),
				// OnQualcomm1xEvdoPilotSetsVer2
				ComposerTaskBuilder.Receive<Qualcomm1xEvdoPilotSetsVer2>(ReceiveQualcomm1xEvdoPilotSetsVer2Predicate, OnQualcomm1xEvdoPilotSetsVer2),
				// OnQualcommPilotSetsResponse
				ComposerTaskBuilder.Receive<QualcommPilotSetsResponse>(ReceiveQualcommPilotSetsResponsePredicate, OnQualcommPilotSetsResponse),
				BaseComposerTask);
			return stateMachine;
		}

		/// <summary>
		/// Returns this Qualcomm subclass rather than the shared base type, so a default instance
		/// keeps these handlers.
		/// </summary>
		protected override IComposer OnCreateDefault()
		{
			return new CdmaActiveSetBandClassComposer();
		}
		#endregion IComposer Implementation

		#region Handlers

		#region OnQualcomm1xEvdoMulticarrierPilotSets

		/// <summary>
		/// Acts only when the revision is valid and equals Rev B, the message decodes and the
		/// internal channel/PN active set is in context. If any of these fails, nothing is emitted,
		/// not even an out-of-context value.
		/// </summary>
		private void OnQualcomm1xEvdoMulticarrierPilotSets(Qualcomm1xEvdoMulticarrierPilotSets msg)
		{
			if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(LatestEvdoRevision) && LatestEvdoRevision.Value == NORRIRA.Business.EvdoRevisionValue.RevisionB && msg.TryDecodeMessage() && Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestInternalCdmaActiveSetChannelPilotPn))
			{
				if (msg.OptionalActiveSetInfo != null)
				{
					// The indexer write below keeps the last band class for a repeated channel/PN
					// pair instead of throwing as Add would. For example, two pilots on channel
					// 50, PN 100, with band classes 0 then 1 leave 1 in the map.
					Dictionary<CdmaChannelPilotPn, Byte> newBandClassDict = new Dictionary<CdmaChannelPilotPn, Byte>();

					foreach (var activeSetPilot in msg.OptionalActiveSetInfo)
					{
						// Channel and PN offset are narrowed to short to fit the CdmaChannelNumber
						// and CdmaPilotPn constructors.
						CdmaChannelPilotPn newKey = new CdmaChannelPilotPn(new NORRIRA.Business.CdmaChannelNumber((short)activeSetPilot.ActiveChannel.Channel), new CdmaPilotPn((short)activeSetPilot.PnOffset));
						Byte newValue = activeSetPilot.ActiveChannel.BandClass;
						newBandClassDict[newKey] = newValue;
					}
					CreateFromDictionary(msg.UtcTime, newBandClassDict);
				}
				else
				{
					// A decoded Rev B message without active-set info ends the current value.
					CreateOutOfContext(msg.UtcTime);
				}
			}
		}

		#endregion OnQualcomm1xEvdoMulticarrierPilotSets

		#region OnQualcomm1xEvdoPilotSetsVer2

		/// <summary>
		/// Checks run in order: decode, then a non-empty internal active set (otherwise out of
		/// context), then the revision gate, where an unknown revision or Rev B is silently
		/// skipped.
		/// </summary>
		private void OnQualcomm1xEvdoPilotSetsVer2(Qualcomm1xEvdoPilotSetsVer2 msg)
		{
			if (msg.TryDecodeMessage())
			{
				if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestInternalCdmaActiveSetChannelPilotPn) || LatestInternalCdmaActiveSetChannelPilotPn.Value.Count <= 0)
				{
					CreateOutOfContext(msg.UtcTime);
				}
				else if (!Domain.Refinement.InformationElement.IsNotNullAndIsValid(LatestEvdoRevision) || LatestEvdoRevision.Value == NORRIRA.Business.EvdoRevisionValue.RevisionB)
				{
					// Ignore unknown revision and rev B for ver 2
				}
				else
				{
					// A channel or band class change first closes the old value. The new value
					// built below from the same message then follows at the same UtcTime.
					if (IsBandclassOrChannelChanged(msg))
					{
						CreateOutOfContext(msg.UtcTime);
					}

					if (msg.OptionalActivePilots != null)
					{
						Dictionary<CdmaChannelPilotPn, Byte> newBandClassDict = new Dictionary<CdmaChannelPilotPn, Byte>();
						foreach (var activeSetPilot in msg.OptionalActivePilots)
						{
							// Every pilot in this message shares the message-level channel and
							// band class; only the PN differs between keys.
							CdmaChannelPilotPn newKey = new CdmaChannelPilotPn(new NORRIRA.Business.CdmaChannelNumber((short)msg.Channel.Channel), new CdmaPilotPn((short)activeSetPilot.PN));
							Byte newValue = msg.Channel.BandClass;
							newBandClassDict[newKey] = newValue;
						}
						CreateFromDictionary(msg.UtcTime, newBandClassDict);
					}
					else
					{
						CreateOutOfContext(msg.UtcTime);
					}
				}
			}
		}

		/// <summary>
		/// Compares the message against the first entry of the current active set. The caller has
		/// already checked that LatestInternalCdmaActiveSetChannelPilotPn is in context and
		/// non-empty, so index 0 exists.
		/// </summary>
		private Boolean IsBandclassOrChannelChanged(Qualcomm1xEvdoPilotSetsVer2 msg)
		{
			var latestInformationElement = LatestInternalCdmaActiveSetChannelPilotPn.Value;
			var previousChannel = latestInformationElement[0].ChannelNumber.Value;
			var currentChannet = msg.Channel.Channel;

			if (previousChannel != currentChannet)
			{
				return true;
			}
			else if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestCdmaActiveSetBandClass) && LatestCdmaActiveSetBandClass.Value.Count > 0)
			{
				// Only the first band class entry is compared, and an entry without a value counts
				// as no change. For example, a stored band class of 0 on channel 283 and a message
				// with channel 283 and band class 1 return true.
				var item = LatestCdmaActiveSetBandClass.Value.ElementAt(0);
				if (item.HasValue && item.Value != msg.Channel.BandClass)
				{
					return true;
				}
			}
			return false;
		}

		#endregion OnQualcomm1xEvdoPilotSetsVer2

		#region OnQualcommPilotSetsResponse
		/// <summary>
		/// Rev B radio technology leads to out of context, and a connected (or higher) AT state
		/// leads to silence. A failed decode or missing contents also produce nothing, and only
		/// then are the active-set checks below reached.
		/// </summary>
		private void OnQualcommPilotSetsResponse(QualcommPilotSetsResponse msg)
		{
			if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(LatestRadioTechnology) && LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.EvdoRevisionB)
			{
				/* In EV-DO Rev B the active set is given by Qualcomm1xEvdoMulticarrierPilotSets,
				 * which is processed in the handler OnQualcomm1xEvdoMulticarrierPilotSets.
				 * So the message is ignored in OnQualcommPilotSetsResponse
				 */
				CreateOutOfContext(msg.UtcTime);
			}
			else if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(LatestEvdoAtState) && LatestEvdoAtState.Value >= NORRIRA.Business.EvdoAtStateValue.ConnectionEstablished)
			{
				// EVDO in Connected (or higher) state, so ignore messages
			}
			else if (msg.TryDecodeMessage() && msg.OptionalContents != null)
			{
				// Besides a non-empty internal active set, the RF band class and RF channel must
				// be in context, because they supply every key's channel and every value.
				if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestInternalCdmaActiveSetChannelPilotPn) || LatestInternalCdmaActiveSetChannelPilotPn.Value.Count <= 0 ||
					!Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestCdmaRfBandClass) || !Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestCdmaRfChannel))
				{
					CreateOutOfContext(msg.UtcTime);
				}
				else if (msg.OptionalContents.OptionalActivePilots == null)
				{
					CreateOutOfContext(msg.UtcTime);
				}
				else if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(LatestCdmaPhoneState) && msg.OptionalContents.OptionalActivePilots.Count == 1 &&
					msg.OptionalContents.OptionalActivePilots[0].PILOT_PN == 0 &&
					(LatestCdmaPhoneState.Value == CdmaPhoneStateValue.Idle || LatestCdmaPhoneState.Value == CdmaPhoneStateValue.Slotted))
				{
					// A single pilot with PN Offset 0 in idle state or slotted mode is ignored
					CreateOutOfContext(msg.UtcTime);
				}
				else
				{
					Dictionary<CdmaChannelPilotPn, Byte> newBandClassDict = new Dictionary<CdmaChannelPilotPn, Byte>();
					foreach (var activeSetPilot in msg.OptionalContents.OptionalActivePilots)
					{
						// This message gives only PNs, so the channel and band class come from the
						// latest RF information elements, the same for all pilots.
						CdmaChannelPilotPn newKey = new CdmaChannelPilotPn(new NORRIRA.Business.CdmaChannelNumber(LatestCdmaRfChannel.Value), new CdmaPilotPn((short)activeSetPilot.PILOT_PN));
						Byte newValue = LatestCdmaRfBandClass.Value;
						newBandClassDict[newKey] = newValue;
					}
					CreateFromDictionary(msg.UtcTime, newBandClassDict);
				}
			}
		}
		#endregion OnQualcommPilotSetsResponse
		#endregion Handlers
	}
}
