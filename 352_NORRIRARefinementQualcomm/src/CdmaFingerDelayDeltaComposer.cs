/*
 * Turns Qualcomm searcher and finger log messages into finger delay deltas: the arrival positions
 * of all usable fingers in one message, each shifted so the earliest finger sits at zero.
 * OnActivate routes each of the five message types to its own handler. The handlers run a shared
 * reporting-time check, check radio technology and searcher state on the base class, and build a
 * list of positions. The list then goes through FindEarlistFingerPos and ApplyDeltaPosition before
 * being handed to the base Create. A handler calls base CreateOutOfContext when the required
 * context is missing or another searcher is active.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Qualcomm
{
    using InformationElement = NORRIRA.Domain.Refinement.InformationElement;

    /// <summary>
    /// Each dependency here has a matching Receive branch in OnActivate, so a message type added to
    /// one list needs adding to the other as well.
    /// </summary>
    [ComposerDependency(MessageIdentity.NORRIRA_Decoder_Messages_Qualcomm_Qualcomm1xEvdoFingerVer2)]
    [ComposerDependency(MessageIdentity.QualcommSearcherAndFingerObsolete)]
    [ComposerDependency(MessageIdentity.QualcommSearcherAndFingerVer2Obsolete)]
    [ComposerDependency(MessageIdentity.QualcommGeneralizedSearcherFingerStatus)]
    [ComposerDependency(MessageIdentity.QualcommGeneralizedSearcherGeneralStatus)]
    [ComposerProducerIdentity(ProducerIdentity.QualcommProducer)]
    public class CdmaFingerDelayDeltaComposer : Refinement.Shared.CdmaFingerDelayDeltaComposer
    {
        /// <summary>
        /// Threshold in milliseconds. Message times are compared against latestMessageReportingTime
        /// using this value.
        /// </summary>
        private const int LiveReportingInterval = 500; // delayed 500ms

        /// <summary>
        /// Shared by every handler through IsStatusUpdatedInReplayModeOrReportingTimerHasExpired.
        /// UtcTime.MinValue acts as the "not yet set" marker.
        /// </summary>
        private UtcTime latestMessageReportingTime;

        public CdmaFingerDelayDeltaComposer()
        {
            // Starting at MinValue makes the first handled message seed the reporting time.
            this.latestMessageReportingTime = UtcTime.MinValue;
        }

        protected override IComposerTask OnActivate()
        {
            // The first branch whose type and identity predicate match a message handles it. Each
            // predicate checks the same identity that is listed in the class attributes.
            // BaseComposerTask comes last, so any behaviour the base class receives stays active
            // next to these handlers.
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoFingerVer2>
                (
                    msg => msg.IsMessage(MessageIdentity.NORRIRA_Decoder_Messages_Qualcomm_Qualcomm1xEvdoFingerVer2), 
                    OnQualcomm1xEvdoFingerVer2
                ),
                ComposerTaskBuilder.Receive<QualcommSearcherAndFingerObsolete>
                (
                    msg => msg.IsMessage(MessageIdentity.QualcommSearcherAndFingerObsolete), OnQualcommSearcherAndFingerObsolete
                ),
                ComposerTaskBuilder.Receive<QualcommSearcherAndFingerVer2Obsolete>
                (
                    msg => msg.IsMessage(MessageIdentity.QualcommSearcherAndFingerVer2Obsolete), OnQualcommSearcherAndFingerVer2Obsolete
                ),
                ComposerTaskBuilder.Receive<QualcommGeneralizedSearcherFingerStatus>
                (
                    msg => msg.IsMessage(MessageIdentity.QualcommGeneralizedSearcherFingerStatus),
                    OnQualcommGeneralizedSearcherFingerStatus
                ),
                ComposerTaskBuilder.Receive<QualcommGeneralizedSearcherGeneralStatus>
                (
                    msg => msg.IsMessage(MessageIdentity.QualcommGeneralizedSearcherGeneralStatus),
                    OnQualcommGeneralizedSearcherGeneralStatus
                ),
                this.BaseComposerTask
            );
        }

        protected override IComposer OnCreateDefault()
        {
            // A fresh instance starts with its reporting time reset to MinValue.
            return new CdmaFingerDelayDeltaComposer();
        }

        // Live reporting in NORRIRA Analysis required because finger arrival time comes at a lower update frequency
        private bool IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(UtcTime msgTime, bool statusUpdated)
        {
            // initial time for latest message reporting
            if ((this.latestMessageReportingTime == UtcTime.MinValue))
            {
                // The first message sets the reference time, so the subtraction below gives zero
                // for it and the method returns true.
                this.latestMessageReportingTime = msgTime;
            }

            // Time for next reporting if TotalMilliseconds > 500
            if (msgTime.Subtract(this.latestMessageReportingTime).TotalMilliseconds > LiveReportingInterval)
            {
                // set time after LiveReportingIntervall seconds to latest report
                this.latestMessageReportingTime.AddMilliseconds(LiveReportingInterval);
                // Once more than 500 ms have passed since the reference time, the caller's flag is
                // returned. Every caller in this class passes true, so the handlers go on in this
                // case too.
                return statusUpdated;
            }
            // Within the interval the method returns true, so the handler goes on to compose.
            return true;
        }

        /// <summary>
        /// Linear scan for the smallest value. For an empty list nothing replaces the starting
        /// value, and double.MaxValue is returned.
        /// </summary>
        private static double FindEarlistFingerPos(List<double> fingersValue)
        {
            var earliest = double.MaxValue;

            foreach (var item in fingersValue)
            {
                var pos = (double)item;

                if (pos < earliest)
                {
                    earliest = pos;
                }
            }

            return earliest;
        }

        /// <summary>
        /// Subtracts the earliest position from each element in place, which turns absolute
        /// positions into delays relative to the first finger. Example: 10.0, 12.5 and 11.0 with
        /// earliest 10.0 become 0.0, 2.5 and 1.0. An empty list is left as it is.
        /// </summary>
        private static void ApplyDeltaPosition(ref List<double> fingersValue, double earliest)
        {
            for (int itemIndex = 0; itemIndex < fingersValue.Count; itemIndex++)
            {
                fingersValue[itemIndex] -= earliest;
            }
        }

        private void OnQualcomm1xEvdoFingerVer2(Qualcomm1xEvdoFingerVer2 msg)
        {
            // Live reporting in NORRIRA Analysis required because finger arrival time comes at a lower update frequency
            if (!this.IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(msg.UtcTime, true))
            {
                return;
            }

            // Composes only when the latest radio technology is valid and is IxEvdo20.
            // TryDecodeMessage is evaluated last, so the message is decoded only after the
            // technology check passes.
            if 
            (
                NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(base.LatestRadioTechnology) && (this.LatestRadioTechnology.Value == RadioTechnology.IxEvdo20) && msg.TryDecodeMessage()
            )
            {
                // A CDMA searcher that is in context and not in Reset marks the output out of
                // context. This does not stop the handler, so Create below can still run for the
                // same message.
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(base.LatestCdmaSearcherState) && (this.LatestCdmaSearcherState.Value != CdmaSearcherStateValue.Reset))
                {
                    base.CreateOutOfContext(msg.UtcTime);
                }

                // Finger values are produced only while the base class holds an in-context CDMA
                // finger pilot PN. Otherwise the message is reported as out of context.
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(base.LatestCdmaFingerPilotPn))
                {
                    var dFingersValueOffset = new List<double>();

                    foreach (var item in msg.FingerData)
                    {
                        // Only fingers with the optional VALID block are included. The x8 offset
                        // is divided by 8.0 to give fractional units, so 84 becomes 10.5.
                        if (item.OptionalVALID != null)
                        {
                            dFingersValueOffset.Add((item.OptionalVALID.RTC_Offset_x8 / 8.0));
                        }
                    }

                    // The earliest position must be found before subtracting, because
                    // ApplyDeltaPosition overwrites the list it reads from.
                    ApplyDeltaPosition(ref dFingersValueOffset, FindEarlistFingerPos(dFingersValueOffset));

                    // The Evdo Finger value
                    base.Create
                    (
                        msg.UtcTime,
                        dFingersValueOffset
                    );
                }
                else
                {
                    base.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnQualcommSearcherAndFingerObsolete(QualcommSearcherAndFingerObsolete msg)
        {
            // Live reporting in NORRIRA Analysis required because pilot arrival time comes at a lower update frequency
            if (!this.IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(msg.UtcTime, true))
            {
                return;
            }

            // Decoding happens before the pilot PN check, so a message that fails to decode
            // produces no output at all, not even an out-of-context one.
            if (msg.TryDecodeMessage())
            {
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(base.LatestCdmaFingerPilotPn))
                {
                    // Decoded contents go to the same code path as the Ver2 variant below. That
                    // path applies its own EV-DO searcher state check.
                    this.OnSearcherAndFingerContents(msg.contents, msg.UtcTime);
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnQualcommSearcherAndFingerVer2Obsolete(QualcommSearcherAndFingerVer2Obsolete msg)
        {
            // Live reporting in NORRIRA Analysis required because pilot arrival time comes at a lower update frequency
            if (!this.IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(msg.UtcTime, true))
            {
                return;
            }

            if (msg.TryDecodeMessage())
            {
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(base.LatestCdmaFingerPilotPn))
                {
                    this.OnSearcherAndFingerContents(msg.contents, msg.UtcTime);
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnQualcommGeneralizedSearcherFingerStatus(QualcommGeneralizedSearcherFingerStatus msg)
        {
            // Live reporting in NORRIRA Analysis required because pilot arrival time comes at a lower update frequency
            if (!this.IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(msg.UtcTime, true))
            {
                return;
            }

            // The mirror of the EV-DO handler: this one requires RadioTechnology.Cdma and treats
            // an active EV-DO searcher as making the output out of context.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(base.LatestRadioTechnology) && (this.LatestRadioTechnology.Value == RadioTechnology.Cdma) && msg.TryDecodeMessage())
            {
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEvdoSearcherState) == true && (this.LatestEvdoSearcherState.Value != EvdoSearcherStateValue.Reset))
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }

                if
                (
                    NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(base.LatestCdmaFingerPilotPn)
                )
                {
                    var dFingersValue = new List<double>();

                    foreach (var searcherSubPacket in msg.contents.SubPackets)
                    {
                        // Usable fingers from every sub-packet are merged into one list, so the
                        // delta is measured against the earliest finger across all sub-packets.
                        dFingersValue.AddRange(OnGeneralizedSearcherSubPacket(searcherSubPacket));
                    }

                    ApplyDeltaPosition(ref dFingersValue, FindEarlistFingerPos(dFingersValue));

                    // Create information element
                    this.Create(msg.UtcTime, dFingersValue);
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnQualcommGeneralizedSearcherGeneralStatus(QualcommGeneralizedSearcherGeneralStatus msg)
        {
            // Live reporting in NORRIRA Analysis required because pilot arrival time comes at a lower update frequency
            if (!this.IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(msg.UtcTime, true))
            {
                return;
            }

            // Same flow as the finger status handler, with the EV-DO state check split into two
            // nested conditions.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(base.LatestRadioTechnology) && (this.LatestRadioTechnology.Value == RadioTechnology.Cdma) && msg.TryDecodeMessage())
            {
                // Evdo State available and in context
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEvdoSearcherState))
                {
                    // Ev-Do State not in Reset
                    if (this.LatestEvdoSearcherState.Value != EvdoSearcherStateValue.Reset)
                    {
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                }

                if
                (
                    NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(base.LatestCdmaFingerPilotPn)
                )
                {
                    var dFingersValue = new List<double>();

                    foreach (var searcherSubPacket in msg.contents.SubPackets)
                    {
                        dFingersValue.AddRange(OnGeneralizedSearcherSubPacket(searcherSubPacket));
                    }

                    // The earliest finger is found only after all sub-packets are merged, so the
                    // offsets stay comparable across sub-packets.
                    ApplyDeltaPosition(ref dFingersValue, FindEarlistFingerPos(dFingersValue));

                    // Create information element
                    this.Create(msg.UtcTime, dFingersValue);
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Shared by both obsolete searcher-and-finger handlers. An EV-DO searcher that is not in
        /// Reset causes an out-of-context report. The finger list is still composed afterwards when
        /// the contents are present.
        /// </summary>
        private void OnSearcherAndFingerContents(IeSearcherAndFinger_Contents sfcontents, UtcTime utcTime)
        {
            // the context validation
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEvdoSearcherState) && (this.LatestEvdoSearcherState.Value != EvdoSearcherStateValue.Reset))
            {
                this.CreateOutOfContext(utcTime);
            }

            if 
            ( 
                sfcontents != null
            )
            {
                // Both V1 and V2 finger blocks can add to one list when both are present. If
                // neither is present, an empty list is passed to Create.
                var dFingersList = new List<double>();
                // searcher records
                if (sfcontents.OptionalPATH_FINGERS_V1 != null)
                {
                    foreach ( var item in sfcontents.OptionalPATH_FINGERS_V1.FingerInfo )
                    {
                        // A finger is left out when its Ec/Io field equals 1000 or its sector
                        // equals 255. Positions are stored x8 and are divided by 8.0.
                        if ((item.FingerRssi.EcIo_dB_x10 != 1000) && (item.FingerSector != 255))
                        {
                            dFingersList.Add((item.FingerPosition / 8.0));
                        }
                    }
                }

                // searcher records
                if (sfcontents.OptionalPATH_FINGERS_V2 != null)
                {
                    // Same filter and scaling as the V1 block, so fingers from both versions are
                    // comparable in one list.
                    foreach (var item in sfcontents.OptionalPATH_FINGERS_V2.FingerInfo)
                    {
                        if ((item.FingerRssi.EcIo_dB_x10 != 1000) && (item.FingerSector != 255))
                        {
                            dFingersList.Add((item.FingerPosition / 8.0));
                        }
                    }
                }

                // If every finger was filtered out, the earliest value is double.MaxValue and the
                // empty list stays unchanged.
                ApplyDeltaPosition(ref dFingersList, FindEarlistFingerPos(dFingersList));

                this.Create(utcTime, dFingersList);
            }
        }

        /// <summary>
        /// Returns a new list for each sub-packet. A null sub-packet or a missing finger info block
        /// gives an empty list, so AddRange in the callers adds nothing.
        /// </summary>
        private static List<double> OnGeneralizedSearcherSubPacket(IeQualcommGeneralizedSearcherSubPacket subPacket)
        {
            var dFingersValue = new List<double>();

            if 
            ( 
                subPacket != null && subPacket.OptionalFingerInfo != null
            )
            {

                foreach
                (
                    var fingerInfo in subPacket.OptionalFingerInfo.FingerInfoArray
                )
                {
                    // A finger is kept only when its Ec/Io field, stored x10, is above -500 and
                    // its pilot PN is at most 511. Its absolute position is divided by 8.0, so 80
                    // becomes 10.0.
                    if ((fingerInfo.Rssi.EcIo_dB_x10 > -500) && (fingerInfo.PilotPN <= 511))
                    {
                        dFingersValue.Add(fingerInfo.AbsFingerPosition / 8.0);
                    }
                }
            }

            return dFingersValue;
        }
    }
}
