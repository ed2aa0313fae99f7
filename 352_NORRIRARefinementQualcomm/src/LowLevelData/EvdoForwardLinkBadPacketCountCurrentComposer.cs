/*
 * Derives per-interval forward-link bad-packet counts from three cumulative statistics messages:
 * the Rev 0 summary, the Rev A single-user message and the Rev A multi-user message. Each handler
 * first checks the latest radio technology and reports out of context when it does not match. The
 * first matching message only seeds a baseline. Each later message's counters are reduced by the
 * baseline, and the differences are emitted as a list of ints. The three traffic flags are shared
 * state that the handlers read across paths to decide when an idle interval yields an all-zero
 * list.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Qualcomm.Utility;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using System.Collections.Generic;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
	[ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
	[ComposerDependency(MessageIdentity.QUALCOMM1XEVDOFORWARDSTATISTICSSUMMARY)]
	[ComposerDependency(MessageIdentity.QUALCOMM1XEVDOREVASINGLEUSERFORWARDSTATISTICS)]
	[ComposerDependency(MessageIdentity.QUALCOMM1XEVDOREVAMULTIUSERFORWARDSTATISTICS)]
	public class EvdoForwardLinkBadPacketCountCurrentComposer:NORRIRA.Refinement.Shared.EvdoForwardLinkBadPacketCountCurrentComposer
	{
		/// <summary>
		/// These are baseline and latest-difference pairs for each message path. Initialized tells
		/// whether a baseline snapshot has been stored yet.
		/// </summary>
		Rev0ForwardPackets rev0PreviousForwardPackets;
		Rev0ForwardPackets rev0ForwardPacketDiff;
		RevAForwardSingleUserPackets revAPreviousSingleUserForwardPacket;
		RevAForwardSingleUserPackets revASingleUserForwardPacketDiff;
		CdmaRevAForwardMultiUserPackets revAPreviousMultiUserForwardPacket;
		CdmaRevAForwardMultiUserPackets revAMultiUserForwardPacketDiff;
		/// <summary>
		/// Each flag holds whether the most recent difference on its path showed traffic. The other
		/// handlers read these flags before emitting zeros.
		/// </summary>
		bool isAnyRev0ForwardPacketsReceived;
		bool isAnyRevAForwardPacketsReceived;
		bool isAnyRevAForwardMultiPacketsReceived;

		protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive(
					msg=> msg.IsMessage(MessageIdentity.QUALCOMM1XEVDOFORWARDSTATISTICSSUMMARY),
					(Qualcomm1xEvdoForwardStatisticsSummary msg)=> OnQualcomm1xEvdoForwardStatisticsSummaryMessage(msg)),
				ComposerTaskBuilder.Receive(
					msg=> msg.IsMessage(MessageIdentity.QUALCOMM1XEVDOREVASINGLEUSERFORWARDSTATISTICS),
					(Qualcomm1xEvdoRevASingleUserForwardStatistics msg)=> OnQualcomm1xEvdoRevASingleUserForwardStatistics(msg)),
				ComposerTaskBuilder.Receive(
					msg=> msg.IsMessage(MessageIdentity.QUALCOMM1XEVDOREVAMULTIUSERFORWARDSTATISTICS),
					(Qualcomm1xEvdoRevAMultiuserForwardStatistics msg)=> OnQualcomm1xEvdoRevAMultiuserForwardStatistics(msg)),
				base.BaseComposerTask);
		}

		protected override IComposer OnCreateDefault()
		{
			return new EvdoForwardLinkBadPacketCountCurrentComposer ();
		}

		void OnQualcomm1xEvdoForwardStatisticsSummaryMessage( Qualcomm1xEvdoForwardStatisticsSummary msg)
		{
			if (msg.TryDecodeMessage ()) 
			{
				// This handler accepts only Rev 0. Any other technology, or a value that is null
				// or not in context, falls to the out-of-context branch.
				if (LatestRadioTechnology.IsNotNullAndInContext () && LatestRadioTechnology.Value == RadioTechnology.Cdma2000_1xEvDo_Rev_0) 
				{
					// The first summary only seeds the baseline and returns without emitting,
					// because a difference needs two snapshots.
					if (!(rev0PreviousForwardPackets.Initialized)) {
						rev0PreviousForwardPackets.UpdatePackets (msg);
						return;
					}

					var tempRev0ForwardPackets = new Rev0ForwardPackets ();
					tempRev0ForwardPackets.UpdatePackets (msg);

					// The counters are cumulative, so the count for an interval is the current
					// value minus the baseline. For example, a baseline TC38400Bad of 12 and a
					// current 15 give 3.
					rev0ForwardPacketDiff = tempRev0ForwardPackets.Subtract (rev0PreviousForwardPackets);
					isAnyRev0ForwardPacketsReceived = rev0ForwardPacketDiff.IsAnyTrafficData;

					if (isAnyRev0ForwardPacketsReceived) 
					{
						// Fourteen entries in a fixed order, two CC rates and then twelve TC
						// rates. The position of each entry identifies its rate in the output.
						var curValues = new List<int>() 
						{
							(int)rev0ForwardPacketDiff.CC38400Bad,
							(int)rev0ForwardPacketDiff.CC76800Bad,
							(int)rev0ForwardPacketDiff.TC38400Bad,
							(int)rev0ForwardPacketDiff.TC76800Bad,
							(int)rev0ForwardPacketDiff.TC153600Bad,
							(int)rev0ForwardPacketDiff.TC307200ShortBad,
							(int)rev0ForwardPacketDiff.TC307200LongBad,
							(int)rev0ForwardPacketDiff.TC614400ShortBad,
							(int)rev0ForwardPacketDiff.TC614400LongBad,
							(int)rev0ForwardPacketDiff.TC921600Bad,
							(int)rev0ForwardPacketDiff.TC1228800ShortBad,
							(int)rev0ForwardPacketDiff.TC1228800LongBad,
							(int)rev0ForwardPacketDiff.TC1843200Bad,
							(int)rev0ForwardPacketDiff.TC2457600Bad
						};
						Create (msg.UtcTime, curValues);
						// The baseline advances only after an emit with traffic. An idle
						// difference leaves it in place, so the next difference also covers the
						// idle span.
						rev0PreviousForwardPackets.UpdatePackets (msg);
					} 
					else if (!isAnyRevAForwardPacketsReceived) 
					{
						// This branch runs when the Rev 0 difference is idle and the Rev A
						// single-user flag is false. It emits fourteen zeros, matching the length
						// of the traffic list.
						var curValues = new List<int>();
						for (int i =0; i < 14; i++) 
						{
							curValues.Add (0);
						}
						Create (msg.UtcTime, curValues);
					}
				}
				else
				{
					CreateOutOfContext(msg.UtcTime);
				}
			}
		}
		void OnQualcomm1xEvdoRevASingleUserForwardStatistics(Qualcomm1xEvdoRevASingleUserForwardStatistics msg)
		{
			if (msg.TryDecodeMessage ()) 
			{
				// The Rev A paths check the technology with IsNotNullAndIsValid, whereas the Rev 0
				// path uses IsNotNullAndInContext.
				if (LatestRadioTechnology.IsNotNullAndIsValid () && LatestRadioTechnology.Value == RadioTechnology.REVA) 
				{
					// The first single-user message seeds the baseline without emitting.
					if (!revAPreviousSingleUserForwardPacket.Initialized)
					{
						revAPreviousSingleUserForwardPacket.UpdatePackets(msg);
						return;
					}

					var temp = new NORRIRA.Refinement.Qualcomm.Utility.RevAForwardSingleUserPackets();
					temp.UpdatePackets (msg);

					revASingleUserForwardPacketDiff = temp.Subtract (revAPreviousSingleUserForwardPacket);
					isAnyRevAForwardPacketsReceived = revASingleUserForwardPacketDiff.IsAnyTrafficData;

					if(isAnyRevAForwardPacketsReceived)
					{
						// Twenty-six entries: three CC values, TC0 through TC14, and eight zeros.
						// The multi-user handler fills the last five of those zero positions, so
						// both Rev A paths share one 26-slot layout.
						var curValues = new List<int>() {
							(int)revASingleUserForwardPacketDiff.CCShortBad, 
							(int)revASingleUserForwardPacketDiff.CCRate38400Bad, 
							(int)revASingleUserForwardPacketDiff.CCRate76800Bad,
							(int)revASingleUserForwardPacketDiff.TC0Bad, 
							(int)revASingleUserForwardPacketDiff.TC1Bad,
							(int)revASingleUserForwardPacketDiff.TC2Bad, 
							(int)revASingleUserForwardPacketDiff.TC3Bad,
							(int)revASingleUserForwardPacketDiff.TC4Bad,
							(int)revASingleUserForwardPacketDiff.TC5Bad,
							(int)revASingleUserForwardPacketDiff.TC6Bad, 
							(int)revASingleUserForwardPacketDiff.TC7Bad,
							(int)revASingleUserForwardPacketDiff.TC8Bad,
							(int)revASingleUserForwardPacketDiff.TC9Bad,
							(int)revASingleUserForwardPacketDiff.TC10Bad,
							(int)revASingleUserForwardPacketDiff.TC11Bad,
							(int)revASingleUserForwardPacketDiff.TC12Bad,
							(int)revASingleUserForwardPacketDiff.TC13Bad,
							(int)revASingleUserForwardPacketDiff.TC14Bad,
							0,
							0,
							0,
							0,
							0,
							0,
							0,
							0
						};

						Create(msg.UtcTime, curValues);
						// As on the Rev 0 path, the baseline moves only when traffic was found.
						revAPreviousSingleUserForwardPacket.UpdatePackets(msg);
					}
					else if (!isAnyRev0ForwardPacketsReceived) 
					{
						// This branch runs when the single-user difference is idle and the Rev 0
						// flag is false, and it emits 26 zeros to match the Rev A layout.
						var curValues = new List<int>();
						for (int i = 0; i < 26; i++) {
							curValues.Add (0);
						}
						Create (msg.UtcTime, curValues);
					}

				}
				else
				{
					CreateOutOfContext(msg.UtcTime);
				}
			}
		}
		void OnQualcomm1xEvdoRevAMultiuserForwardStatistics(Qualcomm1xEvdoRevAMultiuserForwardStatistics msg)
		{
			if (msg.TryDecodeMessage ()) 
			{
				if (LatestRadioTechnology.IsNotNullAndIsValid () && LatestRadioTechnology.Value == RadioTechnology.REVA) 
				{
					// The first multi-user message seeds its own baseline, separate from the
					// single-user one.
					if (!revAPreviousMultiUserForwardPacket.Initialized)
					{
						revAPreviousMultiUserForwardPacket.UpdatePackets(msg);
						return;
					}

					var tempMultiUserPacket = new CdmaRevAForwardMultiUserPackets ();
					tempMultiUserPacket.UpdatePackets (msg);

					// The multi-user type computes its difference through Substract, which takes
					// both the baseline and the new snapshot as arguments.
					revAMultiUserForwardPacketDiff = tempMultiUserPacket.Substract (revAPreviousMultiUserForwardPacket, tempMultiUserPacket);
					isAnyRevAForwardMultiPacketsReceived =  revAMultiUserForwardPacketDiff.IsAnyTrafficData;

					if (isAnyRevAForwardMultiPacketsReceived) 
					{
						// Twenty-one leading zeros occupy the single-user slots, and the five
						// multi-user bad counts fill the last five positions. The list totals 26.
						var curValues = new List<int>();
						for (int i=0; i < 21; i ++) {
							curValues.Add (0);
						}

						curValues.Add (revAMultiUserForwardPacketDiff.Tc3Bad1024Bits);
						curValues.Add (revAMultiUserForwardPacketDiff.Tc5Bad2048Bits);
						curValues.Add (revAMultiUserForwardPacketDiff.Tc8Bad3072Bits);
						curValues.Add (revAMultiUserForwardPacketDiff.Tc10Bad4096Bits);
						curValues.Add (revAMultiUserForwardPacketDiff.Tc13Bad5120Bits);

						Create (msg.UtcTime, curValues);
						revAPreviousMultiUserForwardPacket.UpdatePackets(msg);
					} 
					else if (!isAnyRevAForwardPacketsReceived) 
					{
						// When the multi-user difference is idle and the single-user flag is
						// false, this branch emits 26 zeros.
						var curValues = new List<int>();
						for (int i = 0; i < 26; i++) 
						{
							curValues.Add (0);
						}
						Create (msg.UtcTime, curValues);
					}
				}
				else
				{
					// A technology other than Rev A, or an invalid or null value, is reported as
					// out of context at the message time.
					CreateOutOfContext(msg.UtcTime);
				}
			}
		}
	}
}
