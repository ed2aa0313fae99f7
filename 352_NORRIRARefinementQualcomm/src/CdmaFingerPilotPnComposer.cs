/*
 * Turns Qualcomm searcher and finger log messages into lists of CDMA pilot PN offsets, reported
 * through the base class's Create, or through CreateOutOfContext when no radio technology is
 * known, LTE is current, or no finger passes its filter. OnActivate dispatches each of the seven
 * listed message types to its own handler. Most handlers first call the reporting-time check,
 * which sets latestMessageReportingTime on its first call. Every handler except the WCDMA-only
 * FingerStatus path reads the base class's LatestRadioTechnology. Each message format has its own
 * rule for which entries count as a live pilot.
 */
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using DomainInformationElement = NORRIRA.Domain.Refinement.InformationElement;
namespace NORRIRA.Refinement.Qualcomm
{
    /// <summary>
    /// Each ComposerDependency attribute names a message identity that OnActivate also receives, so
    /// adding a message type needs both an attribute here and a Receive entry there.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Searcher)]
    [ComposerDependency(MessageIdentity.QualcommSearcherAndFingerVer2Obsolete)]
    [ComposerDependency(MessageIdentity.QualcommSearcherAndFingerObsolete)]
    [ComposerDependency(MessageIdentity.QualcommDensePackSearcherLogrecordObsolete)]
    [ComposerDependency(MessageIdentity.QualcommSearcherInfo2Obsolete)]

    [ComposerDependency(MessageIdentity.QualcommGeneralizedSearcherFingerStatus)]
    [ComposerDependency(MessageIdentity.QualcommGeneralizedSearcherGeneralStatus)]
    [ComposerDependency(MessageIdentity.NORRIRA_Decoder_Messages_Qualcomm_Qualcomm1xEvdoFingerVer2)]
    public class CdmaFingerPilotPnComposer : Shared.CdmaFingerPilotPnComposer
    {
        /// <summary>
        /// Interval in milliseconds that the reporting-time check compares against.
        /// </summary>
        private const int LiveReportingInterval = 500;

        /// <summary>
        /// UtcTime.MinValue marks that no message time has been recorded yet; the first checked
        /// message replaces it.
        /// </summary>
        private UtcTime latestMessageReportingTime;

        public CdmaFingerPilotPnComposer()
        {
            this.latestMessageReportingTime = UtcTime.MinValue;
        }
        protected override IComposerTask OnActivate()
        {
        // Each Receive matches on the message identity and hands the typed message to its handler;
        // the base class's task is added as the final alternative of the choice.
        return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommSearcherAndFingerObsolete>(msg => msg.IsMessage(MessageIdentity.QualcommSearcherAndFingerObsolete), OnQualcommSearcherAndFingerObsolete),
                ComposerTaskBuilder.Receive<QualcommSearcherAndFingerVer2Obsolete>(msg => msg.IsMessage(MessageIdentity.QualcommSearcherAndFingerVer2Obsolete), OnQualcommSearcherAndFingerVer2Obsolete),
                ComposerTaskBuilder.Receive<QualcommGeneralizedSearcherFingerStatus>(msg => msg.IsMessage(MessageIdentity.QualcommGeneralizedSearcherFingerStatus), OnQualcommGeneralizedSearcherFingerStatus),
                ComposerTaskBuilder.Receive<QualcommGeneralizedSearcherGeneralStatus>(msg => msg.IsMessage(MessageIdentity.QualcommGeneralizedSearcherGeneralStatus), OnQualcommGeneralizedSearcherGeneralStatus),
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoFingerVer2>(msg => msg.IsMessage(MessageIdentity.NORRIRA_Decoder_Messages_Qualcomm_Qualcomm1xEvdoFingerVer2), OnQualcomm1xEvdoFingerVer2),
                ComposerTaskBuilder.Receive<QualcommDensePackSearcherLogrecordObsolete>(msg => msg.IsMessage(MessageIdentity.QualcommDensePackSearcherLogrecordObsolete), OnQualcommDensePackSearcherLogrecordObsolete),
                ComposerTaskBuilder.Receive<QualcommSearcherInfo2Obsolete>(msg => msg.IsMessage(MessageIdentity.QualcommSearcherInfo2Obsolete), OnQualcommSearcherInfo2Obsolete),
                base.BaseComposerTask
            );


        }
        /// <summary>
        /// A new instance starts with latestMessageReportingTime reset to MinValue.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new CdmaFingerPilotPnComposer();
        }
        /// <summary>
        /// On the first call it stores msgTime, so the span is 0 and the result is true; e.g. a
        /// message 300 ms after the stored time also returns true, while one 700 ms after returns
        /// the statusUpdated argument.
        /// </summary>
        private bool IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(UtcTime msgTime, bool statusUpdated)
        {
            if (this.latestMessageReportingTime == UtcTime.MinValue)
            {
                this.latestMessageReportingTime = msgTime;
            }
            TimeSpan span = msgTime.Subtract(this.latestMessageReportingTime);
            if (span.TotalMilliseconds > LiveReportingInterval)
            {
                this.latestMessageReportingTime.AddMilliseconds(LiveReportingInterval);
                return statusUpdated;
            }
            return true;
        }
        private void OnQualcommSearcherAndFingerVer2Obsolete(QualcommSearcherAndFingerVer2Obsolete msg)
        {
            // The check runs before decoding, so its first call seeds the stored time even for a
            // message that later fails to decode.
            if (!this.IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(msg.UtcTime, true))
            {
                return;
            }

            // Only a successfully decoded message reaches the shared contents handler; a failed
            // decode emits nothing.
            if (msg.TryDecodeMessage())
            {
                this.OnSearcherAndFingerContents(msg.UtcTime, msg.contents); 
            } 
        }
        private void OnQualcommSearcherAndFingerObsolete(QualcommSearcherAndFingerObsolete msg)
        {
            if (!this.IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(msg.UtcTime, true))
            {
                return;
            }

            // Same flow as the Ver2 handler; both formats expose a contents element of the same
            // type.
            if (msg.TryDecodeMessage())
            {
                this.OnSearcherAndFingerContents(msg.UtcTime, msg.contents);
            } 
        }
        /// <summary>
        /// Shared by both searcher-and-finger handlers: it gathers pilots from whichever of the two
        /// optional finger layouts are present and reports them together.
        /// </summary>
        private void OnSearcherAndFingerContents(UtcTime utcTime, IeSearcherAndFinger_Contents rpt)
        {
            // With no valid radio technology, or LTE current, the fingers are ignored and the
            // composer reports out of context instead.
            if (!DomainInformationElement.IsNotNullAndIsValid(this.LatestRadioTechnology) || this.LatestRadioTechnology.Value == RadioTechnology.Lte)
            {
                this.CreateOutOfContext(utcTime);
                return;
            }
            var list = new List<short>();
            if (rpt.OptionalPATH_FINGERS_V1 != null)
            {
                foreach (IeQualcommSearcherAndFinger_FingerInfo_102D finger in rpt.OptionalPATH_FINGERS_V1.FingerInfo)
                {
                    // A finger whose EcIo_dB_x10 is exactly 1000 or whose sector is 0xff is
                    // skipped; the same test is used for the V2 layout below.
                    if (finger.FingerRssi.EcIo_dB_x10 != 1000 && finger.FingerSector != 0xff)
                    {
                        list.Add((short)finger.FingerPilot);
                    }
                }
            }
            if (rpt.OptionalPATH_FINGERS_V2 != null)
            {
                foreach (IeQualcommSearcherAndFinger_FingerInfo_10C4 finger in rpt.OptionalPATH_FINGERS_V2.FingerInfo)
                {
                    if (finger.FingerRssi.EcIo_dB_x10 != 1000 && finger.FingerSector != 0xff)
                    {
                        list.Add((short)finger.FingerPilot);
                    }
                }
            }
            // An empty list, including when both optional layouts are null, becomes an
            // out-of-context report rather than an empty Create.
            if (list.Count > 0)
            {
                base.Create(utcTime, list);
            }
            else
            {
                this.CreateOutOfContext(utcTime);
            }
        }

        private void OnQualcommGeneralizedSearcherFingerStatus(QualcommGeneralizedSearcherFingerStatus msg)
        {
            if (!this.IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(msg.UtcTime, true))
            {
                return;
            }
            // This handler acts only while WCDMA is the current technology; for any other or
            // missing technology it emits nothing, unlike the general-status handler.
            if (DomainInformationElement.IsNotNullAndIsValid(this.LatestRadioTechnology) && this.LatestRadioTechnology.Value == RadioTechnology.Wcdma)
            {
                if (msg.TryDecodeMessage())
                {
                    foreach (IeQualcommGeneralizedSearcherSubPacket subPacket in msg.contents.SubPackets)
                    {
                        this.UpdateFromQualcommGeneralizedSearcherSubPacket(msg.UtcTime, subPacket);
                    }
                }
            }
        }
        private void OnQualcommGeneralizedSearcherGeneralStatus(QualcommGeneralizedSearcherGeneralStatus msg)
        {
            // Unlike the finger-status handler, a missing technology or LTE produces an explicit
            // out-of-context report, and this happens before the reporting-time check, so these
            // messages do not touch the stored time.
            if (!DomainInformationElement.IsNotNullAndIsValid(this.LatestRadioTechnology))
            {
                this.CreateOutOfContext(msg.UtcTime);
                return;
            }
            if (this.LatestRadioTechnology.Value == RadioTechnology.Lte)
            {
                this.CreateOutOfContext(msg.UtcTime);
                return;
            }
            if (this.IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(msg.UtcTime, true))
            {
                if (DomainInformationElement.IsNotNullAndIsValid(this.LatestRadioTechnology) && this.LatestRadioTechnology.Value == RadioTechnology.Wcdma)
                {
                    if (msg.TryDecodeMessage())
                    {
                        foreach (IeQualcommGeneralizedSearcherSubPacket subPacket in msg.contents.SubPackets)
                        {
                            this.UpdateFromQualcommGeneralizedSearcherSubPacket(msg.UtcTime, subPacket);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// A sub-packet without finger info produces no report at all; one with finger info
        /// produces either a Create or an out-of-context report.
        /// </summary>
        private void UpdateFromQualcommGeneralizedSearcherSubPacket(UtcTime utcTime, IeQualcommGeneralizedSearcherSubPacket subPacket)
        {
            if (!DomainInformationElement.IsNotNullAndIsValid(this.LatestRadioTechnology) || this.LatestRadioTechnology.Value == RadioTechnology.Lte)
            {
                base.CreateOutOfContext(utcTime);
                return;
            }
            if (subPacket.OptionalFingerInfo != null)
            {
                var pns = new List<short>();
                foreach (var fingerInfo in subPacket.OptionalFingerInfo.FingerInfoArray)
                {
                    // Keeps fingers with EcIo_dB_x10 above -500 and a PN no greater than 511, the
                    // top of the 0 to 511 range of CDMA pilot PN offsets; a finger at exactly -500
                    // is dropped.
                    if (fingerInfo.Rssi.EcIo_dB_x10 > -500 && fingerInfo.PilotPN <= 511)
                    {
                        pns.Add((short)fingerInfo.PilotPN);
                    }
                }
                if (pns.Count > 0)
                {
                    base.Create(utcTime, pns);
                }
                else
                {
                    base.CreateOutOfContext(utcTime);
                }
            }
        }
        private void OnQualcomm1xEvdoFingerVer2(Qualcomm1xEvdoFingerVer2 msg)
        {
            if (!this.IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(msg.UtcTime, true))
            {
                return;
            }
            // EV-DO finger data is used only when CdmaEvdo is the current technology; anything
            // else, including a missing value, reports out of context.
            if (!DomainInformationElement.IsNotNullAndIsValid(this.LatestRadioTechnology) || this.LatestRadioTechnology.Value != RadioTechnology.CdmaEvdo)
            {
                base.CreateOutOfContext(msg.UtcTime);
                return;
            }
            if (msg.TryDecodeMessage())
            {
                var pns = new List<short>();
                foreach (IeQualcommEvDoFingerInfo ec in msg.FingerData)
                {
                    // A finger counts only when its optional VALID element was decoded.
                    if (ec.OptionalVALID != null)
                    {
                        pns.Add((short)ec.PilotPN);
                    }
                }
                if (pns.Count > 0)
                {
                    base.Create(msg.UtcTime, pns);
                }
                else
                {
                    base.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnQualcommDensePackSearcherLogrecordObsolete(QualcommDensePackSearcherLogrecordObsolete msg)
        {
            // The technology check comes before the reporting-time check here, so out-of-context
            // reports are sent without updating the stored time.
            if (!DomainInformationElement.IsNotNullAndIsValid(this.LatestRadioTechnology) || this.LatestRadioTechnology.Value == RadioTechnology.Lte)
            {
                base.CreateOutOfContext(msg.UtcTime);
                return;
            }
            if (!this.IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(msg.UtcTime, true))
            {
                return;
            }
            if (msg.TryDecodeMessage())
            {
                var list = new List<short>();
                foreach (QualcommDensePackSearcherLogrecordObsolete.searcherArrayElement ec in msg.searcherArray)
                {
                    // An Integration value of 0 drops every element, leaving the list empty and
                    // leading to an out-of-context report.
                    if (msg.Integration != 0)
                    {
                        // Each nonzero path energy adds the element's PN again, so a pilot with
                        // three nonzero energies appears three times in the list.
                        if (ec.PathEnergy1.raw != 0)
                        {
                            list.Add((short) ec.PILOT_PN);
                        }
                        if (ec.PathEnergy2.raw != 0)
                        {
                            list.Add((short) ec.PILOT_PN);
                        }
                        if (ec.PathEnergy3.raw != 0)
                        {
                            list.Add((short) ec.PILOT_PN);
                        }
                        if (ec.PathEnergy4.raw != 0)
                        {
                            list.Add((short) ec.PILOT_PN);
                        }
                    }
                }
                if (list.Count > 0)
                {
                    base.Create(msg.UtcTime, list);
                }
                else
                {
                    base.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Reports the message's single PilotOffset once per nonzero path energy, so the list never
        /// holds more than one distinct PN.
        /// </summary>
        private void OnQualcommSearcherInfo2Obsolete(QualcommSearcherInfo2Obsolete msg)
        {
            if (!DomainInformationElement.IsNotNullAndIsValid(this.LatestRadioTechnology) || this.LatestRadioTechnology.Value == RadioTechnology.Lte)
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
            var list = new List<short>();
            foreach (IeQualcommPathEnergy energy in msg.PathEnergyArray)
            {
                // Integration is tested per entry, but since it belongs to the message, a value of
                // 0 excludes every entry.
                if (((energy.raw != 0) && (msg.Integration != 0)))
                {
                    list.Add((short)msg.PilotOffset);
                }
            }
            // Empty when all energies are zero or Integration is 0; that case is reported as out
            // of context.
            if (list.Count > 0)
            {
                base.Create(msg.UtcTime, list);
            }
            else
            {
                base.CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
