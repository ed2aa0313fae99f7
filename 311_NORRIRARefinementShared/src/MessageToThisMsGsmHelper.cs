/*
 * Decides whether decoded GSM/GPRS downlink messages are meant for the tracked mobile. It does
 * this by matching them against requests the mobile sent earlier and against its current TFIs and
 * TLLI. The On... methods record Channel Request, Packet Channel Request and EGPRS Packet Channel
 * Request data into three lists. The IsMessageToThisMs overloads later search those lists using
 * the request references, frame number parts or timestamps in assignment and reject messages, and
 * they remove or clear entries that match, so requests must be recorded before their answers are
 * checked. TFIs come in as arguments, the TLLI is kept from the last OnTlli call, and the static
 * UpdateTfiFromMessage overloads return newly assigned TFIs as nullable outputs.
 */
using System.Collections.Generic;

namespace NORRIRA.Refinement.Shared 
{ 

/// <summary>
/// State is per instance: the three request lists and the TLLI belong to one helper, while the two
/// cause tables and the TFI match helpers are static and read no fields.
/// </summary>
internal class MessageToThisMsGsmHelper
	{
	/// <summary>
	/// Sentinel for a missing frame number. It is passed as the default when the decoder context
	/// lacks FrameNumberForRr, and compared against to pick the EGPRS list overload or to skip
	/// recording a Channel Request.
	/// </summary>
	private const uint InvalidFrameNumber = 0xffffffff;
	
	/// <summary>
	/// A reject is for this MS when any of its entries names the current uplink or downlink TFI, or
	/// carries a packet request reference that matches a recorded Packet Channel Request. No test
	/// returns early, so every present reference is passed to CompareAndSetpacketEstabCause. Decode
	/// failure gives false. Unlike the assignment overloads, this one leaves packetReqInfoList in
	/// place.
	/// </summary>
	internal bool IsMessageToThisMs(NORRIRA.Decoder.Messages.L3.PacketAccessReject msg, NORRIRA.InformationElement.TfiUplink currentTfiUplink, NORRIRA.InformationElement.TfiDownlink currentTfiDownlink)
		{
		bool result = false;

		if (msg.TryDecodeMessage())
			{
			if (msg.reject.OptionalglobalTFI != null)
				{
				if (UplinkTfiMatch(msg.reject.OptionalglobalTFI, currentTfiUplink))
					{
					result = true;
					}

				if (DownlinkTfiMatch(msg.reject.OptionalglobalTFI, currentTfiDownlink))
					{
					result = true;
					}
				}

			if (msg.reject.OptionalpacketRequestReference != null)
				{
				NORRIRA.Decoder.Messages.L3.IePacketRequestReference prr = msg.reject.OptionalpacketRequestReference;

				byte cause;
				if (packetReqInfoList.CompareAndSetpacketEstabCause(prr.RandomAccessInfo, prr.FrameNumber.T1prim, prr.FrameNumber.T2, prr.FrameNumber.T3, out cause))
					{
					result = true;
					}
				}

			if (msg.OptionaladditionalReject != null)
				{
				for (int i = 0; i < msg.OptionaladditionalReject.Count; i++)
					{
					// OptionalglobalTFI may be null in an additional entry; UplinkTfiMatch and
					// DownlinkTfiMatch return false for a null global TFI instead of dereferencing
					// it.
					if (UplinkTfiMatch(msg.OptionaladditionalReject[i].OptionalglobalTFI, currentTfiUplink))
						{
						result = true;
						}

					if (DownlinkTfiMatch(msg.OptionaladditionalReject[i].OptionalglobalTFI, currentTfiDownlink))
						{
						result = true;
						}

					if (msg.OptionaladditionalReject[i].OptionalpacketRequestReference != null)
						{
						NORRIRA.Decoder.Messages.L3.IePacketRequestReference prr = msg.OptionaladditionalReject[i].OptionalpacketRequestReference;
						
						byte cause;
						if (packetReqInfoList.CompareAndSetpacketEstabCause(prr.RandomAccessInfo, prr.FrameNumber.T1prim, prr.FrameNumber.T2, prr.FrameNumber.T3, out cause))
							{
							result = true;
							}
						}
					}
				}
			}

		return result;
		}

	/// <summary>
	/// Records a Packet Channel Request for later matching against packet request references. The
	/// frame number from the context is stored even when it is the InvalidFrameNumber default. The
	/// 11-bit contents take precedence when both forms are present, and the first Add argument is
	/// true for 11-bit and false for 8-bit.
	/// </summary>
	internal void OnPacketChannelRequest(NORRIRA.Decoder.Messages.L3.PacketChannelRequest11Or8Bit msg)
		{
		ushort frameNumber = 0;

		uint fn = msg.Context.GetInformationElementUInt32(NORRIRA.Decoder.Framework.DecoderContextInformationUInt32.FrameNumberForRr, InvalidFrameNumber);

		if (msg.Optionalcontents11bit != null)
			{
			// A selector missing from the table yields the enum's default value, which is then
			// stored as a byte.
			PacketChannelRequestCause cause11 = LookupPacketChannelRequest11BitCause(msg.Optionalcontents11bit.selector);
			frameNumber = msg.Optionalcontents11bit.messageContent;
			packetReqInfoList.Add(true, frameNumber, fn, (byte)cause11);
			}
		else if (msg.Optionalcontents8bit != null)
			{
			PacketChannelRequestCause cause8 = LookupPacketChannelRequest8BitCause(msg.Optionalcontents8bit.selector);
			ushort msgContent = msg.Optionalcontents8bit.messageContent;
			packetReqInfoList.Add(false, msgContent, fn, (byte)cause8);
			}
		}

	/// <summary>
	/// Rebuilds an 8-bit random value from whichever access-type branch was decoded, then stores it
	/// with the message's time of day in milliseconds, adding the frame number only when the
	/// context had a real one. If no branch is present, 0 is stored.
	/// </summary>
	internal void OnEgprsPacketChannelRequest(NORRIRA.Decoder.Messages.L3.EGprsPacketChannelRequest msg)
		{
		if (msg.TryDecodeMessage())
			{
			uint fn = msg.Context.GetInformationElementUInt32(NORRIRA.Decoder.Framework.DecoderContextInformationUInt32.FrameNumberForRr, InvalidFrameNumber);

			byte random8Bit = 0;

			if (msg.OptionalONE_PHASE != null)
				{
				// Priority sits above the three random bits: Priority 2 and RandomBits 5 give (2
				// << 3) + 5 = 21. The byte cast keeps only the low 8 bits of the sum.
				random8Bit = (byte)((msg.OptionalONE_PHASE.Priority << 3) + msg.OptionalONE_PHASE.RandomBits);
				}
			else if (msg.OptionalNOT_ONE_PHASE != null)
				{
				if (msg.OptionalNOT_ONE_PHASE.OptionalSHORT != null)
					{
					random8Bit = (byte)((msg.OptionalNOT_ONE_PHASE.OptionalSHORT.Priority << 3) + msg.OptionalNOT_ONE_PHASE.OptionalSHORT.RandomBits);
					}
				else if (msg.OptionalNOT_ONE_PHASE.OptionalOTHER != null)
					{
					if (msg.OptionalNOT_ONE_PHASE.OptionalOTHER.OptionalTWO_PHASE != null)
						{
						random8Bit = (byte)((msg.OptionalNOT_ONE_PHASE.OptionalOTHER.OptionalTWO_PHASE.Priority << 3) + msg.OptionalNOT_ONE_PHASE.OptionalOTHER.OptionalTWO_PHASE.RandomBits);
						}
					else if (msg.OptionalNOT_ONE_PHASE.OptionalOTHER.OptionalSIGNALLING != null)
						{
						// The signalling, unacknowledged, dedicated and emergency branches carry
						// no priority, so only RandomBits is used.
						random8Bit = msg.OptionalNOT_ONE_PHASE.OptionalOTHER.OptionalSIGNALLING.RandomBits;
						}
					else if (msg.OptionalNOT_ONE_PHASE.OptionalOTHER.OptionalONE_PHASE_UNACK != null)
						{
						random8Bit = msg.OptionalNOT_ONE_PHASE.OptionalOTHER.OptionalONE_PHASE_UNACK.RandomBits;
						}
					else if (msg.OptionalNOT_ONE_PHASE.OptionalOTHER.OptionalDEDICATED != null)
						{
						random8Bit = msg.OptionalNOT_ONE_PHASE.OptionalOTHER.OptionalDEDICATED.RandomBits;
						}
					else if (msg.OptionalNOT_ONE_PHASE.OptionalOTHER.OptionalEMERGENCY != null)
						{
						random8Bit = msg.OptionalNOT_ONE_PHASE.OptionalOTHER.OptionalEMERGENCY.RandomBits;
						}
					}
				}

			// Time of day is milliseconds since midnight of UtcTime, at most 86,400,000, so it
			// fits in a uint. The Immediate Assignment check passes the same measure to
			// CompareAndRemoveOldRequests.
			if (fn == InvalidFrameNumber)
				{
				egprsPacketChannelRequests.Add((uint)msg.UtcTime.Time.TimeOfDay.TotalMilliseconds, random8Bit);
				}
			else
				{
				egprsPacketChannelRequests.Add((uint)msg.UtcTime.Time.TimeOfDay.TotalMilliseconds, random8Bit, fn);
				}
			}
		}

	/// <summary>
	/// Records a circuit-switched Channel Request only when decoding succeeds, the context holds a
	/// frame number other than the sentinel, and a random reference is present. Otherwise nothing
	/// is stored, and a later Immediate Assignment cannot match it by reference.
	/// </summary>
	internal void OnChannelRequest(NORRIRA.Decoder.Messages.L3.ChannelRequest msg)
		{
		if (msg.TryDecodeMessage())
			{
			uint frameNr;

			if (msg.Context.TryGetInformationElementUInt32(NORRIRA.Decoder.Framework.DecoderContextInformationUInt32.FrameNumberForRr, out frameNr))
				{
				if (frameNr != InvalidFrameNumber)
					{
					if (msg.RAI.OptionalRandomReference != null)
						{
						// Splits the absolute frame number into the T1', T2 and T3 parts that
						// request references carry. For frame 2000: (2000 / 1326) % 32 = 1, 2000 %
						// 26 = 24 and 2000 % 51 = 11. IsDataInList later compares against these
						// same three parts.
						channelRequests.AddData(msg.RAI.EstablishmentCause, msg.RAI.OptionalRandomReference.RandomReference, (ushort)((frameNr / 1326) % 32), (ushort)(frameNr % 26), (ushort)(frameNr % 51));
						}
					}
				}
			}
		}
	
	/// <summary>
	/// Replaces any earlier TLLI. IsTlliForThisMS and the contention resolution check read it and
	/// do nothing until it holds a valid value.
	/// </summary>
	internal void OnTlli(NORRIRA.InformationElement.TLLI ie)
		{
		currentTlli = ie;
		}

	/// <summary>
	/// An uplink ack/nack is for this MS when its uplink TFI equals the current one, unless it also
	/// carries a contention resolution TLLI that differs from the stored TLLI. Decode failure, a
	/// missing address part or a current TFI not in context all give false.
	/// </summary>
	internal bool IsMessageToThisMs(NORRIRA.Decoder.Messages.L3.PacketUplinkAckNack msg, NORRIRA.InformationElement.TfiUplink currentTfiUplink)
		{
		bool isMessageToThisMs = false;

		if(msg.TryDecodeMessage())
			{
			if(msg.OptionalAddrPart != null)
				{
				if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(currentTfiUplink))
					{
					if(currentTfiUplink.Value == msg.OptionalAddrPart.UplinkTFI)
						{
						isMessageToThisMs = !IsContentResolutionTlliPresentAndDifferent(msg.OptionalAddrPart);
						}
					}
				}
			}
		return isMessageToThisMs;
		}
	
	//8.1.2.2 Dedicated mode or TBF establishment
	internal bool IsMessageToThisMs(NORRIRA.Decoder.Messages.L3.ImmediateAssignment msg)
		{
		// The decoder context's MessageToMs flag is the starting value. It is returned unchanged
		// when decoding fails, and it stays true when none of the tests below match.
		bool isMessageToMs = msg.Context.GetInformationElementBoolean(NORRIRA.Decoder.Framework.DecoderContextInformationBoolean.MessageToMs, false);

		if (msg.TryDecodeMessage())
			{
			byte cause = 0;

			// Each link of the chain is optional; && stops at the first null, so deeper fields are
			// never read on an absent branch. The same holds for the EGPRS flag below.
			bool hasDownlinkAssignment = msg.RestOctets.OptionalH != null
				&& msg.RestOctets.OptionalH.OptionalHH != null
				&& msg.RestOctets.OptionalH.OptionalHH.OptionalULDL != null
				&& msg.RestOctets.OptionalH.OptionalHH.OptionalULDL.OptionalDL_Assignment != null;

			bool hasEgprsUplinkAssignment = msg.RestOctets.OptionalL != null
				&& msg.RestOctets.OptionalL.OptionalLH != null
				&& msg.RestOctets.OptionalL.OptionalLH.OptionalEGPRS != null
				&& msg.RestOctets.OptionalL.OptionalLH.OptionalEGPRS.OptionalE_GPRS_PacketUplinkAssignment != null;

			// There are three ways to match: a recorded Channel Request with the same random
			// reference and frame parts, a downlink assignment naming this TLLI, or an EGPRS
			// uplink assignment matching a recorded EGPRS request by time, frame parts,
			// establishment cause and extended RA. Because || short-circuits,
			// CompareAndRemoveOldRequests runs only when neither earlier test matched.
			if ((msg.ReqRef.RAI.OptionalRandomReference != null
					&& channelRequests.IsDataInList(msg.ReqRef.RAI.OptionalRandomReference.RandomReference, msg.ReqRef.FrameNr.T1prim, msg.ReqRef.FrameNr.T2, msg.ReqRef.FrameNr.T3))
				|| (hasDownlinkAssignment
					&& IsTlliForThisMS((int)msg.RestOctets.OptionalH.OptionalHH.OptionalULDL.OptionalDL_Assignment.tlli.TLLI))
				|| (hasEgprsUplinkAssignment
					&& egprsPacketChannelRequests.CompareAndRemoveOldRequests((uint)msg.UtcTime.Time.TimeOfDay.TotalMilliseconds, msg.ReqRef.FrameNr.T1prim, msg.ReqRef.FrameNr.T2, msg.ReqRef.FrameNr.T3, msg.ReqRef.RAI.EstablishmentCause, msg.RestOctets.OptionalL.OptionalLH.OptionalEGPRS.OptionalE_GPRS_PacketUplinkAssignment.ExtendedRA)))
				{
				cause = msg.ReqRef.RAI.EstablishmentCause;
				isMessageToMs = true;
				}

			if (isMessageToMs)
				{
				// Runs whenever the result is true, including when only the context flag set it;
				// in that case cause is still 0.
				channelRequests.RemoveCause(cause);
				}
			}

		return isMessageToMs;
		}

	/// <summary>
	/// A null output means the message assigns no TFI in that direction. When both the H-branch
	/// uplink assignment and the EGPRS uplink assignment carry a TFI, the EGPRS one is read last
	/// and wins.
	/// </summary>
	internal static void UpdateTfiFromMessage(NORRIRA.Decoder.Messages.L3.ImmediateAssignment msg, out byte? newTfiDownlink, out byte? newTfiUplink)
		{
		newTfiDownlink = null;
		newTfiUplink = null;
		
		NORRIRA.Decoder.Messages.L3.IeIA_RestOctets ie = msg.RestOctets;
		if (ie.OptionalH != null && ie.OptionalH.OptionalHH != null)
			{
			if(ie.OptionalH.OptionalHH.OptionalULDL != null)
				{
				if (ie.OptionalH.OptionalHH.OptionalULDL.OptionalDL_Assignment != null)
					{
					NORRIRA.Decoder.Messages.L3.IeIA_RestOctets_PacketDownlinkAssignment p = ie.OptionalH.OptionalHH.OptionalULDL.OptionalDL_Assignment;
					if (p.OptionalTFI != null)
						{
						newTfiDownlink = p.OptionalTFI.TfiAssignment;
						}
					}
				if (ie.OptionalH.OptionalHH.OptionalULDL.OptionalUL_Assignment != null)
					{
					if (ie.OptionalH.OptionalHH.OptionalULDL.OptionalUL_Assignment.OptionalPUA != null)
						{
						newTfiUplink = ie.OptionalH.OptionalHH.OptionalULDL.OptionalUL_Assignment.OptionalPUA.Tfi;
						}
					}
				}
			}

		if (ie.OptionalL != null && ie.OptionalL.OptionalLH != null)
			{		
			if(ie.OptionalL.OptionalLH.OptionalEGPRS != null)
				{
				if(ie.OptionalL.OptionalLH.OptionalEGPRS.OptionalE_GPRS_PacketUplinkAssignment != null)
					{
					NORRIRA.Decoder.Messages.L3.IeIA_RestOctets_EGPRSPacketUplinkAssignment p = ie.OptionalL.OptionalLH.OptionalEGPRS.OptionalE_GPRS_PacketUplinkAssignment;
					if(p.OptionalPUA != null)
						{
						newTfiUplink = p.OptionalPUA.Tfi;
						}
					}
				}
			}
		}

	/// <summary>
	/// Checks both request references against recorded Channel Requests, removes each matched
	/// cause, and records in the context which reference matched (1 or 2). If both match, the index
	/// ends at 2 because the second write replaces the first.
	/// </summary>
	internal bool IsMessageToThisMs(NORRIRA.Decoder.Messages.L3.ImmediateAssignmentExtended msg)
		{
		bool isMessageToMs = false;

		if (msg.TryDecodeMessage())
			{
			if (msg.ReqRef1.RAI.OptionalRandomReference != null)
				{
				if (channelRequests.IsDataInList(msg.ReqRef1.RAI.OptionalRandomReference.RandomReference, msg.ReqRef1.FrameNr.T1prim, msg.ReqRef1.FrameNr.T2, msg.ReqRef1.FrameNr.T3))
					{
					channelRequests.RemoveCause(msg.ReqRef1.RAI.EstablishmentCause);
					isMessageToMs = true;
					msg.Context.SetInformationElementUInt32(NORRIRA.Decoder.Framework.DecoderContextInformationUInt32.CaptureIndexOfConcatenatedIaMsg, 1);
					}
				}

			if (msg.ReqRef2.RAI.OptionalRandomReference != null)
				{
				if (channelRequests.IsDataInList(msg.ReqRef2.RAI.OptionalRandomReference.RandomReference, msg.ReqRef2.FrameNr.T1prim, msg.ReqRef2.FrameNr.T2, msg.ReqRef2.FrameNr.T3))
					{
					channelRequests.RemoveCause(msg.ReqRef2.RAI.EstablishmentCause);
					isMessageToMs = true;
					msg.Context.SetInformationElementUInt32(NORRIRA.Decoder.Framework.DecoderContextInformationUInt32.CaptureIndexOfConcatenatedIaMsg, 2);
					}
				}
			}
		return isMessageToMs;
		}

	/// <summary>
	/// Follows the extended-assignment pattern across four references but starts from the context's
	/// MessageToMs flag once decoding succeeds. The capture index ends as the highest-numbered
	/// matching reference.
	/// </summary>
	internal bool IsMessageToThisMs(NORRIRA.Decoder.Messages.L3.ImmediateAssignmentReject msg)
		{
		bool isMessageToMs = false;

		if (msg.TryDecodeMessage())
			{
			isMessageToMs = msg.Context.GetInformationElementBoolean(NORRIRA.Decoder.Framework.DecoderContextInformationBoolean.MessageToMs, false);
			if (msg.ReqRef1.RAI.OptionalRandomReference != null)
				{
				if (channelRequests.IsDataInList(msg.ReqRef1.RAI.OptionalRandomReference.RandomReference, msg.ReqRef1.FrameNr.T1prim, msg.ReqRef1.FrameNr.T2, msg.ReqRef1.FrameNr.T3))
					{
					channelRequests.RemoveCause(msg.ReqRef1.RAI.EstablishmentCause);
					isMessageToMs = true;
					msg.Context.SetInformationElementUInt32(NORRIRA.Decoder.Framework.DecoderContextInformationUInt32.CaptureIndexOfConcatenatedIaMsg, 1);
					}
				}

			if (msg.ReqRef2.RAI.OptionalRandomReference != null)
				{
				if (channelRequests.IsDataInList(msg.ReqRef2.RAI.OptionalRandomReference.RandomReference, msg.ReqRef2.FrameNr.T1prim, msg.ReqRef2.FrameNr.T2, msg.ReqRef2.FrameNr.T3))
					{
					channelRequests.RemoveCause(msg.ReqRef2.RAI.EstablishmentCause);
					isMessageToMs = true;
					msg.Context.SetInformationElementUInt32(NORRIRA.Decoder.Framework.DecoderContextInformationUInt32.CaptureIndexOfConcatenatedIaMsg, 2);
					}
				}

			if (msg.ReqRef3.RAI.OptionalRandomReference != null)
				{
				if (channelRequests.IsDataInList(msg.ReqRef3.RAI.OptionalRandomReference.RandomReference, msg.ReqRef3.FrameNr.T1prim, msg.ReqRef3.FrameNr.T2, msg.ReqRef3.FrameNr.T3))
					{
					channelRequests.RemoveCause(msg.ReqRef3.RAI.EstablishmentCause);
					isMessageToMs = true;
					msg.Context.SetInformationElementUInt32(NORRIRA.Decoder.Framework.DecoderContextInformationUInt32.CaptureIndexOfConcatenatedIaMsg, 3);
					}
				}

			if (msg.ReqRef4.RAI.OptionalRandomReference != null)
				{
				if (channelRequests.IsDataInList(msg.ReqRef4.RAI.OptionalRandomReference.RandomReference, msg.ReqRef4.FrameNr.T1prim, msg.ReqRef4.FrameNr.T2, msg.ReqRef4.FrameNr.T3))
					{
					channelRequests.RemoveCause(msg.ReqRef4.RAI.EstablishmentCause);
					isMessageToMs = true;
					msg.Context.SetInformationElementUInt32(NORRIRA.Decoder.Framework.DecoderContextInformationUInt32.CaptureIndexOfConcatenatedIaMsg, 4);
					}
				}
			}
		return isMessageToMs;
		}

	//8.1.2.3 Packet access request, release or reject
	internal bool IsMessageToThisMs(NORRIRA.Decoder.Messages.L3.PacketUplinkAssignment msg, NORRIRA.InformationElement.TfiDownlink currentTfiDownlink, NORRIRA.InformationElement.TfiUplink currentTfiUplink)
		{
		bool isMessageToMs = false;

		if (msg.TryDecodeMessage())
			{
			if(msg.AddrPart.OptionalTFI != null)
				{
				if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(currentTfiUplink))
					{
					if (UplinkTfiMatch(msg.AddrPart.OptionalTFI, currentTfiUplink))
						{
						isMessageToMs = true;
						}
					}

				if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(currentTfiDownlink))
					{
					if (DownlinkTfiMatch(msg.AddrPart.OptionalTFI, currentTfiDownlink))
						{
						isMessageToMs = true;
						}
					}
				}

			if (msg.AddrPart.OptionalTlli != null)
				{
				if (IsTlliForThisMS((int)msg.AddrPart.OptionalTlli.TLLI))
					{
					isMessageToMs = true;
					}
				}

			if (msg.AddrPart.OptionalReqRef != null)
				{
				NORRIRA.Decoder.Messages.L3.IePacketRequestReference prr = msg.AddrPart.OptionalReqRef;

				byte cause;
				if (packetReqInfoList.CompareAndSetpacketEstabCause(prr.RandomAccessInfo, prr.FrameNumber.T1prim, prr.FrameNumber.T2, prr.FrameNumber.T3, out cause))
					{
					isMessageToMs = true;
					}
				}

			if (isMessageToMs)
				{
				packetReqInfoList.clear();
				}
			}
		return isMessageToMs;
		}

	/// <summary>
	/// Reads the uplink TFI from the dynamic allocation of the normal part. The EGPRS part is
	/// examined only when the normal part is absent, and null means neither gave a TFI.
	/// </summary>
	internal static void UpdateTfiFromMessage(NORRIRA.Decoder.Messages.L3.PacketUplinkAssignment msg, out byte? newTfiUplink)
		{
		newTfiUplink = null;
		if (msg.AddrPart.Optionalnormal != null)
			{
			if (msg.AddrPart.Optionalnormal.OptionalDynAlloc != null)
				{
				NORRIRA.Decoder.Messages.L3.IePacketUplinkAssignment_DynamicAllocation d = msg.AddrPart.Optionalnormal.OptionalDynAlloc;
				if (d.OptionalTFI != null)
					{
					newTfiUplink = msg.AddrPart.Optionalnormal.OptionalDynAlloc.OptionalTFI.UPLINK_TFI_ASSIGNMENT;
					}
				}
			}
		else
			{
			if (msg.AddrPart.Optionalegprs != null)
				{
				if (msg.AddrPart.Optionalegprs.OptionalMSGESC != null)
					{
					if (msg.AddrPart.Optionalegprs.OptionalMSGESC.OptionalDynAlloc != null)
						{
						NORRIRA.Decoder.Messages.L3.IePacketUplinkAssignment_DynamicAllocation d = msg.AddrPart.Optionalegprs.OptionalMSGESC.OptionalDynAlloc;
						if (d.OptionalTFI != null)
							{
							newTfiUplink = d.OptionalTFI.UPLINK_TFI_ASSIGNMENT;
							}
						}
					}
				}
			}
		}

	/// <summary>
	/// Matches by downlink or uplink TFI in the distribution part, or by TLLI. Unlike the uplink
	/// assignment, there is no in-context check on the current TFIs, only the validity check inside
	/// the match helpers. A match clears packetReqInfoList.
	/// </summary>
	internal bool IsMessageToThisMs(NORRIRA.Decoder.Messages.L3.PacketDownlinkAssignment msg, NORRIRA.InformationElement.TfiDownlink currentTfiDownlink, NORRIRA.InformationElement.TfiUplink currentTfiUplink)
		{
		bool isMessageToMs = false;

		if (msg.TryDecodeMessage())
			{
			if(msg.DistPart.Optionaltfi != null)
				{
				if (DownlinkTfiMatch(msg.DistPart.Optionaltfi, currentTfiDownlink))
					{
					isMessageToMs = true;
					}
				if(UplinkTfiMatch(msg.DistPart.Optionaltfi, currentTfiUplink))
					{
					isMessageToMs = true;
					}
				}

			if (msg.DistPart.OptionalTlli != null)
				{
				if (IsTlliForThisMS((int)msg.DistPart.OptionalTlli.TLLI))
					{
					isMessageToMs = true;
					}
				}

			if (isMessageToMs)
				{
				packetReqInfoList.clear();
				}
			}
		return isMessageToMs;
		}

	/// <summary>
	/// Only the message-escape address branch is read; any other branch leaves the output null.
	/// </summary>
	internal static void UpdateTfiFromMessage(NORRIRA.Decoder.Messages.L3.PacketDownlinkAssignment msg, out byte? newTfiDownlink)
		{
		newTfiDownlink = null;
		if (msg.DistPart.AddrPart.OptionalMSG_ESCAPE != null)
			{
			NORRIRA.Decoder.Messages.L3.IePacketDownlinkAssignment_NonDistributionPart p = msg.DistPart.AddrPart.OptionalMSG_ESCAPE.nonDistPart.contents;
			if (p.Optionaltfi != null)
				{
				newTfiDownlink = p.Optionaltfi.TFI;
				}
			}
		}

	/// <summary>
	/// Gives false when the current TFI is missing or invalid, the global TFI is absent, or it has
	/// no uplink part; a global TFI holding only a downlink part never matches here.
	/// </summary>
	private static bool UplinkTfiMatch(NORRIRA.Decoder.Messages.L3.IeGlobalTFI globalTfi, NORRIRA.InformationElement.TfiUplink currentTfiUplink)
		{
		bool result = NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(currentTfiUplink) && globalTfi != null && globalTfi.OptionalUL != null && currentTfiUplink.Value == globalTfi.OptionalUL.UL_TFI;
		return result;
		}
	
	private static bool DownlinkTfiMatch(NORRIRA.Decoder.Messages.L3.IeGlobalTFI globalTfi, NORRIRA.InformationElement.TfiDownlink currentTfiDownlink)
		{
		bool result = NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(currentTfiDownlink) && globalTfi != null && globalTfi.OptionalDL != null && currentTfiDownlink.Value == globalTfi.OptionalDL.DL_TFI;
		return result;
		}
	
	/// <summary>
	/// Compares only the low 27 bits (134217727 is 0x07FFFFFF) of the stored and message TLLIs.
	/// Example: stored 0xC1234567 and message 0x81234567 both mask to 0x01234567 and match. The
	/// mask also clears the sign bit of the int argument, so the int/uint comparison is between two
	/// non-negative values.
	/// </summary>
	private bool IsTlliForThisMS(int tlli)
		{
		if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(currentTlli))
			{
			uint currentTLLI = (uint)currentTlli.Value;
			uint mod = currentTLLI & 134217727;
			int msgTLLI = tlli & 134217727;
			
			if (mod == msgTLLI)
				{
				return true;
				}
			}
				
		return false;
		}

	/// <summary>
	/// Returns true only when a valid TLLI is stored and the message carries a contention
	/// resolution TLLI whose low 24 bits differ from the stored one's. An absent TLLI gives false,
	/// leaving the TFI match to decide. The EGPRS part is read only when the normal part or its
	/// TLLI is missing.
	/// </summary>
	private bool IsContentResolutionTlliPresentAndDifferent(NORRIRA.Decoder.Messages.L3.IePacketUplinkAckNack_AddressInformationPart info)
		{
		bool result = false;
		if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(currentTlli))
			{
			uint currentTLLI = (uint)currentTlli.Value & 0x00ffffff;
			if (info.OptionalnormalNonDistPart != null && info.OptionalnormalNonDistPart.OptionalContentionResolutionTlli != null)
				{
				int msgTLLI = (int)info.OptionalnormalNonDistPart.OptionalContentionResolutionTlli.TLLI;
				msgTLLI &= 0x00ffffff;
				if (msgTLLI != currentTLLI)
					{
					result = true;
					}
				}
			else
				{
				if (info.OptionalegprsNonDistPart != null)
					{
					if (info.OptionalegprsNonDistPart.OptionalMSGESC != null)
						{
						if (info.OptionalegprsNonDistPart.OptionalMSGESC.OptionalContentionResolutionTlli != null)
							{
							int msgTLLI = (int)info.OptionalegprsNonDistPart.OptionalMSGESC.OptionalContentionResolutionTlli.TLLI;
							msgTLLI &= 0x00ffffff;
							if (msgTLLI != currentTLLI)
								{
								result = true;
								}
							}
						}
					}
				}
			}
		return result;
		}

	/// <summary>
	/// TryGetValue leaves cause at the enum's default when the selector is not in the table, so
	/// unknown selectors do not throw.
	/// </summary>
	private static PacketChannelRequestCause LookupPacketChannelRequest8BitCause(byte p)
		{
		PacketChannelRequestCause cause;
		PacketChannelRequestCause8BitTable.TryGetValue(p, out cause);
		return cause;
		}

	private static PacketChannelRequestCause LookupPacketChannelRequest11BitCause(byte p)
		{
		PacketChannelRequestCause cause;
		PacketChannelRequestCause11BitTable.TryGetValue(p, out cause);
		return cause;
		}

	/// <summary>
	/// Circuit-switched Channel Requests, searched and trimmed by the three Immediate Assignment
	/// style checks.
	/// </summary>
	private readonly ChannelRequestList channelRequests;
	/// <summary>
	/// Packet Channel Requests, searched by packet request reference and cleared when a packet
	/// uplink or downlink assignment matches.
	/// </summary>
	private readonly PacketRequestList packetReqInfoList;
	/// <summary>
	/// EGPRS Packet Channel Requests stored with a time of day, searched only by the EGPRS uplink
	/// branch of the Immediate Assignment check.
	/// </summary>
	private readonly EgprsPacketChannelRequestList egprsPacketChannelRequests;
	/// <summary>
	/// Last TLLI from OnTlli; read by both TLLI comparisons.
	/// </summary>
	private NORRIRA.InformationElement.TLLI currentTlli;

	/// <summary>
	/// Written: nothing set up the three request lists, so the first request recorded or checked threw.
	/// </summary>
	internal MessageToThisMsGsmHelper()
		{
		// All three lists start empty and live as long as the helper, so a response can only match
		// requests recorded on this same instance.
		channelRequests = new ChannelRequestList();
		packetReqInfoList = new PacketRequestList();
		egprsPacketChannelRequests = new EgprsPacketChannelRequestList();
		}

	//Lookup tables that translates cause (TS 24.008 Table 10.5.139b/3GPP TS 24.008)
	private static readonly Dictionary<byte, PacketChannelRequestCause> PacketChannelRequestCause8BitTable =
		new Dictionary<byte, PacketChannelRequestCause>
		{
		{1, PacketChannelRequestCause.OnePhaseAccess},
		{0, PacketChannelRequestCause.ShortAccess},
		{12, PacketChannelRequestCause.SingleBlock},
		{9, PacketChannelRequestCause.PageResponse},
		{10, PacketChannelRequestCause.CellUpdate},
		{11, PacketChannelRequestCause.MMProcedure},
		{8, PacketChannelRequestCause.TwoPhaseAccess},
		{26, PacketChannelRequestCause.OnePhaseAccessUnack},
		{27, PacketChannelRequestCause.DedicatedChannel},
		{28, PacketChannelRequestCause.EmergencyCall}
		};

	/// <summary>
	/// Maps 11-bit selectors to the same causes as the 8-bit table, but each cause uses a different
	/// selector value in the two tables.
	/// </summary>
	private static readonly Dictionary<byte, PacketChannelRequestCause> PacketChannelRequestCause11BitTable =
		new Dictionary<byte, PacketChannelRequestCause>
	{
		{0, PacketChannelRequestCause.OnePhaseAccess},
		{4, PacketChannelRequestCause.ShortAccess},
		{52, PacketChannelRequestCause.SingleBlock},
		{49, PacketChannelRequestCause.PageResponse},
		{50, PacketChannelRequestCause.CellUpdate},
		{51, PacketChannelRequestCause.MMProcedure},
		{48, PacketChannelRequestCause.TwoPhaseAccess},
		{53, PacketChannelRequestCause.OnePhaseAccessUnack},
		{54, PacketChannelRequestCause.DedicatedChannel},
		{55, PacketChannelRequestCause.EmergencyCall}
		};
	}
}
