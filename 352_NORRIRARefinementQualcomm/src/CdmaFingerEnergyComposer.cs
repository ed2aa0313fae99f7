/*
 * Turns several kinds of Qualcomm searcher and finger log messages into lists of per-finger energy
 * values in dB and hands each list to the base CDMA finger-energy composer. OnActivate routes each
 * message identity to its own handler. Each handler first passes a shared timing gate, then checks
 * the latest radio technology and searcher state held by the base class, and then decodes the
 * message. It then either marks the message time as out of context or converts fixed-point
 * energies to doubles for base Create. The only state kept here is the reference reporting time,
 * which the first gated message sets.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Qualcomm
{
	/// <summary>
	/// The seven dependency identities listed here are the same seven that OnActivate routes to
	/// handlers.
	/// </summary>
	[ComposerDependency(MessageIdentity.QualcommGeneralizedSearcherFingerStatus)]
	[ComposerDependency(MessageIdentity.QualcommGeneralizedSearcherGeneralStatus)]
	[ComposerDependency(MessageIdentity.Qualcomm1xEvdoFingerVer2)]
	[ComposerDependency(MessageIdentity.QualcommSearcherAndFingerVer2Obsolete)]
	[ComposerDependency(MessageIdentity.QualcommSearcherInfo2Obsolete)]
	[ComposerDependency(MessageIdentity.QualcommDensePackSearcherLogrecordObsolete)]
	[ComposerDependency(MessageIdentity.QualcommSearcherAndFingerObsolete)]
	[ComposerProducerIdentity(ProducerIdentity.CdmaFingerEnergy)]
	public class CdmaFingerEnergyComposer : Shared.CdmaFingerEnergyComposer
	{
		
		private const int LiveReportingInterval = 500;
		
		/// <summary>
		/// MinValue means no reference time has been taken yet; the first call to the timing gate
		/// replaces it with that message's time.
		/// </summary>
		private UtcTime latestMessageReportingTime = UtcTime.MinValue;
		
		protected override IComposerTask OnActivate()
		{
			// Choice combines seven receive branches with the base class's task, one branch per
			// message identity. The predicate of each branch checks the identity before its
			// handler is invoked with the typed message.
			return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<Qualcomm1xEvdoFingerVer2>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoFingerVer2), OnQualcomm1xEvdoFingerVer2), ComposerTaskBuilder.Receive<QualcommSearcherAndFingerObsolete>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.QualcommSearcherAndFingerObsolete), OnQualcommSearcherAndFingerObsolete), ComposerTaskBuilder.Receive<QualcommSearcherAndFingerVer2Obsolete>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.QualcommSearcherAndFingerVer2Obsolete), OnQualcommSearcherAndFingerVer2Obsolete), ComposerTaskBuilder.Receive<QualcommGeneralizedSearcherFingerStatus>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.QualcommGeneralizedSearcherFingerStatus), OnQualcommGeneralizedSearcherFingerStatus), ComposerTaskBuilder.Receive<QualcommGeneralizedSearcherGeneralStatus>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.QualcommGeneralizedSearcherGeneralStatus), OnQualcommGeneralizedSearcherGeneralStatus), ComposerTaskBuilder.Receive<QualcommDensePackSearcherLogrecordObsolete>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.QualcommDensePackSearcherLogrecordObsolete), OnQualcommDensePackSearcherLogrecordObsolete), ComposerTaskBuilder.Receive<QualcommSearcherInfo2Obsolete>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.QualcommSearcherInfo2Obsolete), OnQualcommSearcherInfo2Obsolete), BaseComposerTask);
		}
		
		protected override IComposer OnCreateDefault()
		{
			// A default instance is a fresh object, so its reference reporting time starts unset.
			return new CdmaFingerEnergyComposer();
		}
		
		/// <summary>
		/// Returns true while the message time is at most 500 ms after the reference time and
		/// returns statusUpdated otherwise. With a reference of 10:00:00.000, a message at
		/// 10:00:00.400 gives 400 ms and returns true, while one at 10:00:00.700 returns
		/// statusUpdated. A message earlier than the reference gives a negative span and also
		/// returns true.
		/// </summary>
		private bool IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(UtcTime msgTime, bool statusUpdated)
		{
			// On the first call the reference is seeded from this message, so the span is zero and
			// the gate passes.
			if (this.latestMessageReportingTime == UtcTime.MinValue)
			{
				this.latestMessageReportingTime = msgTime;
			}
			TimeSpan timeSpan = msgTime.Subtract(this.latestMessageReportingTime);
			if (timeSpan.TotalMilliseconds <= 500.0)
			{
				return true;
			}
			this.latestMessageReportingTime.AddMilliseconds(500.0);
			return statusUpdated;
		}
		
		private void OnQualcomm1xEvdoFingerVer2(Qualcomm1xEvdoFingerVer2 msg)
		{
			if (!this.IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(msg.UtcTime, true))
			{
				return;
			}
			// Only an EV-DO radio technology is processed here; anything else is dropped without
			// an out-of-context marker.
			if (!base.LatestRadioTechnology.IsNotNullAndIsValid() || base.LatestRadioTechnology.Value != RadioTechnology.CdmaEvdo)
			{
				return;
			}
			if (!msg.TryDecodeMessage())
			{
				return;
			}
			// A known CDMA searcher state produces an out-of-context marker, but processing
			// continues, so a Create for the same time can still follow.
			if (base.LatestCdmaSearcherState.IsNotNullAndInContext() && base.LatestCdmaSearcherState.Value != CdmaSearcherStateValue.Unknown)
			{
				base.CreateOutOfContext(msg.UtcTime);
			}
			// Without an in-context finger pilot PN, the out-of-context marker is the only output.
			if (!base.LatestCdmaFingerPilotPn.IsNotNullAndInContext())
			{
				base.CreateOutOfContext(msg.UtcTime);
				return;
			}
			List<double> list = new List<double>();
			foreach (IeQualcommEvDoFingerInfo current in msg.FingerData)
			{
				// Only fingers that carry the VALID section contribute. Their C/I is stored as dB
				// times 10000, so -123456 becomes -12.3456 dB.
				if (current.OptionalVALID != null)
				{
					list.Add(current.OptionalVALID.C2I.dB_x10000 / 10000.0);
				}
			}
			// If no finger is valid, Create still receives an empty list.
			base.Create(msg.UtcTime, list);
		}
		
		private void OnQualcommSearcherAndFingerObsolete(QualcommSearcherAndFingerObsolete msg)
		{
			// Unlike the other handlers, this one checks radio technology before the timing gate.
			// An invalid or 1xRTT technology marks the time out of context, and such messages
			// never seed the reference time.
			if (!base.LatestRadioTechnology.IsNotNullAndIsValid())
			{
				base.CreateOutOfContext(msg.UtcTime);
				return;
			}
			if (base.LatestRadioTechnology.Value == RadioTechnology.Cdma1xRtt)
			{
				base.CreateOutOfContext(msg.UtcTime);
				return;
			}
			if (!this.IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(msg.UtcTime, true))
			{
				return;
			}
			if (!msg.TryDecodeMessage())
			{
				return;
			}
			if (base.LatestCdmaFingerPilotPn.IsNotNullAndInContext())
			{
				this.OnSearcherAndFingerContents(msg.contents, msg.UtcTime);
				return;
			}
			base.CreateOutOfContext(msg.UtcTime);
		}
		
		/// <summary>
		/// This variant has no radio-technology check, so it relies only on the gate, decoding and
		/// the pilot PN context.
		/// </summary>
		private void OnQualcommSearcherAndFingerVer2Obsolete(QualcommSearcherAndFingerVer2Obsolete msg)
		{
			if (!this.IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(msg.UtcTime, true))
			{
				return;
			}
			if (!msg.TryDecodeMessage())
			{
				return;
			}
			if (base.LatestCdmaFingerPilotPn.IsNotNullAndInContext())
			{
				this.OnSearcherAndFingerContents(msg.contents, msg.UtcTime);
				return;
			}
			base.CreateOutOfContext(msg.UtcTime);
		}
		
		private void OnQualcommGeneralizedSearcherFingerStatus(QualcommGeneralizedSearcherFingerStatus msg)
		{
			if (!this.IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(msg.UtcTime, true))
			{
				return;
			}
			// Because of short-circuit evaluation, decoding is attempted only when the latest
			// technology is valid and equals Cdma.
			if (!base.LatestRadioTechnology.IsNotNullAndIsValid() || base.LatestRadioTechnology.Value != RadioTechnology.Cdma || !msg.TryDecodeMessage())
			{
				return;
			}
			if (base.LatestEvdoSearcherState.IsNotNullAndInContext() && base.LatestEvdoSearcherState.Value != EvdoSearcherStateValue.Unknown)
			{
				base.CreateOutOfContext(msg.UtcTime);
			}
			if (!base.LatestCdmaFingerPilotPn.IsNotNullAndInContext())
			{
				base.CreateOutOfContext(msg.UtcTime);
				return;
			}
			List<double> list = new List<double>();
			// Finger energies from every sub-packet are flattened into one list, in sub-packet
			// order.
			foreach (IeQualcommGeneralizedSearcherSubPacket subPacket in msg.contents.SubPackets)
			{
				list.AddRange(CdmaFingerEnergyComposer.OnGeneralizedSearcherSubPacket(subPacket));
			}
			base.Create(msg.UtcTime, list);
		}
		
		/// <summary>
		/// Follows the same pipeline as the generalized finger-status handler, including the Cdma
		/// technology requirement and the EV-DO searcher-state check.
		/// </summary>
		private void OnQualcommGeneralizedSearcherGeneralStatus(QualcommGeneralizedSearcherGeneralStatus msg)
		{
			if (!this.IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(msg.UtcTime, true))
			{
				return;
			}
			if (!base.LatestRadioTechnology.IsNotNullAndIsValid() || base.LatestRadioTechnology.Value != RadioTechnology.Cdma)
			{
				return;
			}
			if (!msg.TryDecodeMessage())
			{
				return;
			}
			if (base.LatestEvdoSearcherState.IsNotNullAndInContext() && base.LatestEvdoSearcherState.Value != EvdoSearcherStateValue.Unknown)
			{
				base.CreateOutOfContext(msg.UtcTime);
			}
			if (!base.LatestCdmaFingerPilotPn.IsNotNullAndInContext())
			{
				base.CreateOutOfContext(msg.UtcTime);
				return;
			}
			List<double> list = new List<double>();
			foreach (IeQualcommGeneralizedSearcherSubPacket subPacket in msg.contents.SubPackets)
			{
				list.AddRange(CdmaFingerEnergyComposer.OnGeneralizedSearcherSubPacket(subPacket));
			}
			base.Create(msg.UtcTime, list);
		}
		
		private void OnQualcommDensePackSearcherLogrecordObsolete(QualcommDensePackSearcherLogrecordObsolete msg)
		{
			if (!this.IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(msg.UtcTime, true))
			{
				return;
			}
			if (!msg.TryDecodeMessage())
			{
				return;
			}
			if (base.LatestEvdoSearcherState.IsNotNullAndInContext() && base.LatestEvdoSearcherState.Value != EvdoSearcherStateValue.Unknown)
			{
				base.CreateOutOfContext(msg.UtcTime);
			}
			if (!base.LatestCdmaFingerPilotPn.IsNotNullAndInContext())
			{
				base.CreateOutOfContext(msg.UtcTime);
				return;
			}
			List<double> list = new List<double>();
			foreach (QualcommDensePackSearcherLogrecordObsolete.searcherArrayElement current in msg.searcherArray)
			{
				// When Integration is zero, no path energy is added and Create receives an empty
				// list.
				if (msg.Integration != 0)
				{
					// Each of the four path energies is kept only when its raw field is non-zero.
					// Ec/Io is stored in tenths of a dB, so -155 becomes -15.5.
					if (current.PathEnergy1.raw != 0)
					{
						list.Add(current.PathEnergy1.EcIo_dB_x10 / 10.0);
					}
					if (current.PathEnergy2.raw != 0)
					{
						list.Add(current.PathEnergy2.EcIo_dB_x10 / 10.0);
					}
					if (current.PathEnergy3.raw != 0)
					{
						list.Add(current.PathEnergy3.EcIo_dB_x10 / 10.0);
					}
					if (current.PathEnergy4.raw != 0)
					{
						list.Add(current.PathEnergy4.EcIo_dB_x10 / 10.0);
					}
				}
			}
			base.Create(msg.UtcTime, list);
		}
		
		private void OnQualcommSearcherInfo2Obsolete(QualcommSearcherInfo2Obsolete msg)
		{
			if (!this.IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(msg.UtcTime, true))
			{
				return;
			}
			if (!msg.TryDecodeMessage())
			{
				return;
			}
			if (base.LatestEvdoSearcherState.IsNotNullAndInContext() && base.LatestEvdoSearcherState.Value != EvdoSearcherStateValue.Unknown)
			{
				base.CreateOutOfContext(msg.UtcTime);
			}
			if (!base.LatestCdmaFingerPilotPn.IsNotNullAndInContext())
			{
				base.CreateOutOfContext(msg.UtcTime);
				return;
			}
			List<double> list = new List<double>();
			foreach (IeQualcommPathEnergy ieQualcommPathEnergy in msg.PathEnergyArray)
			{
				// Entries are kept only when Integration is non-zero and the entry's raw value is
				// non-zero; the same tenths-of-dB scaling applies.
				if (msg.Integration != 0 && ieQualcommPathEnergy.raw != 0)
				{
					list.Add(ieQualcommPathEnergy.EcIo_dB_x10 / 10.0);
				}
			}
			base.Create(msg.UtcTime, list);
		}
		
		private void OnSearcherAndFingerContents(IeSearcherAndFinger_Contents sfcontents, UtcTime utcTime)
		{
			// Shared by both SearcherAndFinger handlers, which call it only after confirming that
			// the finger pilot PN is in context.
			if (base.LatestEvdoSearcherState.IsNotNullAndInContext() && base.LatestEvdoSearcherState.Value != EvdoSearcherStateValue.Unknown)
			{
				base.CreateOutOfContext(utcTime);
			}
			// Null contents produce no Create; at most the out-of-context marker above is emitted.
			if (sfcontents != null)
			{
				List<double> list = new List<double>();
				if (sfcontents.OptionalPATH_FINGERS_V1 != null)
				{
					foreach (IeQualcommSearcherAndFinger_FingerInfo_102D current in sfcontents.OptionalPATH_FINGERS_V1.FingerInfo)
					{
						// Entries whose Ec/Io field equals 1000 or whose sector equals 255 are
						// skipped. V1 fingers are added before V2 fingers in the same list.
						if (current.FingerRssi.EcIo_dB_x10 != 1000 && current.FingerSector != 255)
						{
							list.Add(current.FingerRssi.EcIo_dB_x10 / 10.0);
						}
					}
				}
				if (sfcontents.OptionalPATH_FINGERS_V2 != null)
				{
					foreach (IeQualcommSearcherAndFinger_FingerInfo_10C4 current2 in sfcontents.OptionalPATH_FINGERS_V2.FingerInfo)
					{
						if (current2.FingerRssi.EcIo_dB_x10 != 1000 && current2.FingerSector != 255)
						{
							list.Add(current2.FingerRssi.EcIo_dB_x10 / 10.0);
						}
					}
				}
				base.Create(utcTime, list);
			}
		}
		
		/// <summary>
		/// This method is static and stateless. A null sub-packet or a missing finger-info section
		/// yields an empty list, so callers can add its result without checks.
		/// </summary>
		private static List<double> OnGeneralizedSearcherSubPacket(IeQualcommGeneralizedSearcherSubPacket subPacket)
		{
			List<double> list = new List<double>();
			if (subPacket != null && subPacket.OptionalFingerInfo != null)
			{
				IeQualcommGeneralizedSearcher_FingerInfo optionalFingerInfo = subPacket.OptionalFingerInfo;
				foreach (IeQualcommGeneralizedSearcher_FingerInfo.FingerInfoArrayElement current in optionalFingerInfo.FingerInfoArray)
				{
					// Keeps fingers with Ec/Io strictly above -500 tenths of a dB and a pilot PN
					// of at most 511. For example, -500 is excluded, while -499 gives -49.9 dB.
					if (current.Rssi.EcIo_dB_x10 > -500 && current.PilotPN <= 511)
					{
						list.Add(current.Rssi.EcIo_dB_x10 / 10.0);
					}
				}
			}
			return list;
		}
	}
}
