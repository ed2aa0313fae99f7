/*
 * Produces CDMA transmit power values in whole dBm from six kinds of Qualcomm log messages:
 * enhanced access probes, two older searcher-and-finger formats, two generalized searcher status
 * formats and 1x/EV-DO power reports. OnActivate lists BaseComposerTask first, then one receiver
 * per message identity, each calling its own handler. Handlers decode the message, check the power
 * against the -60 to 23 dBm limits, and call Create or CreateOutOfContext. The four searcher
 * handlers first pass through a shared timing check that uses latestMessageReportingTime as its
 * reference.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerDependency(MessageIdentity.QualcommSearcherAndFingerObsolete)]
    [ComposerDependency(MessageIdentity.kPrivate_QualcommGeneralizedSearcherGeneralStatus)]
    [ComposerDependency(MessageIdentity.QualcommEnhancedAccessProbe)]
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoPower)]
    [ComposerDependency(MessageIdentity.QualcommSearcherAndFingerVer2Obsolete)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommGeneralizedSearcherFingerStatus)]
    public class CdmaTxPowerComposer : Shared.CdmaTxPowerComposer
    {
        /// <summary>
        /// Width in milliseconds of the window used by
        /// IsStatusUpdatedInReplayModeOrReportingTimerHasExpired.
        /// </summary>
        const int LiveReportingInterval = 500;

        /// <summary>
        /// MinValue means no searcher message has been seen yet, and the first such message
        /// replaces it with its own time.
        /// </summary>
        UtcTime latestMessageReportingTime = UtcTime.MinValue;

        /// <summary>
        /// Power limits in dBm. The access probe and generalized searcher handlers exclude both
        /// ends, OnQualcomm1xEvdoPower includes them, and OnSearcherAndFingerContents applies no
        /// limit.
        /// </summary>
        private double maxValueTxPower = 23;
        private double minValueTxPower = -60;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommEnhancedAccessProbe>(
                    msg => msg.IsMessage(MessageIdentity.QualcommEnhancedAccessProbe),
                    OnQualcommEnhancedAccessProbe
                ),
                ComposerTaskBuilder.Receive<QualcommSearcherAndFingerObsolete>(
                    msg => msg.IsMessage(MessageIdentity.QualcommSearcherAndFingerObsolete),
                    OnQualcommSearcherAndFingerObsolete
                ),
                ComposerTaskBuilder.Receive<QualcommSearcherAndFingerVer2Obsolete>(
                    msg => msg.IsMessage(MessageIdentity.QualcommSearcherAndFingerVer2Obsolete),
                    OnQualcommSearcherAndFingerVer2Obsolete
                ),
                ComposerTaskBuilder.Receive<QualcommGeneralizedSearcherFingerStatus>(
                    msg => msg.IsMessage(MessageIdentity.QualcommGeneralizedSearcherFingerStatus),
                    OnQualcommGeneralizedSearcherFingerStatus
                ),
                ComposerTaskBuilder.Receive<QualcommGeneralizedSearcherGeneralStatus>(
                    msg => msg.IsMessage(MessageIdentity.kPrivate_QualcommGeneralizedSearcherGeneralStatus),
                    OnQualcommGeneralizedSearcherGeneralStatus
                ),
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoPower>(
                    msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoPower),
                    OnQualcomm1xEvdoPower
                )
            );
        }

        protected override IComposer OnCreateDefault() => new CdmaTxPowerComposer();

        private void OnQualcommEnhancedAccessProbe(QualcommEnhancedAccessProbe msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Both bounds are strict, so a reading of exactly 23 or -60 dBm is reported out of
                // context instead of as a value.
                if (msg.TX_AGC.TX_AGC_dBm < maxValueTxPower && msg.TX_AGC.TX_AGC_dBm > minValueTxPower)
                {
                    Create(msg.UtcTime, (short)msg.TX_AGC.TX_AGC_dBm);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }


        private void OnQualcommSearcherAndFingerObsolete(QualcommSearcherAndFingerObsolete msg)
        {
            if (IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(msg.UtcTime, true))
            {
                if (msg.TryDecodeMessage())
                {
                    OnSearcherAndFingerContents(msg.contents, msg.UtcTime);
                }
            }
        }

        private void OnQualcommSearcherAndFingerVer2Obsolete(QualcommSearcherAndFingerVer2Obsolete msg)
        {
            if (IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(msg.UtcTime, true))
            {
                if (msg.TryDecodeMessage())
                {
                    OnSearcherAndFingerContents(msg.contents, msg.UtcTime);
                }
            }
        }

        private void OnQualcommGeneralizedSearcherFingerStatus(QualcommGeneralizedSearcherFingerStatus msg)
        {
            if (IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(msg.UtcTime, true))
            {
                if (msg.TryDecodeMessage())
                {
                    // For each subpacket in tracking state, the inner loop walks all subpackets
                    // again and calls Create for every valid RF entry. One message can therefore
                    // produce several values, repeated once per tracking subpacket.
                    foreach (var packet in msg.contents.SubPackets)
                    {
                        if (packet.OptionalSearcherStatus != null
                          && packet.OptionalSearcherStatus.SearcherState == CommonSearcherState.Searcher_Tracking
                        )
                        {
                            foreach (var rfPacket in msg.contents.SubPackets)
                            {
                                if (rfPacket.OptionalRF != null
                                  && rfPacket.OptionalRF.RX0_BandClass != 255 // 255 == Qualcomm Invalid value
                                  && rfPacket.OptionalRF.TxGain_Adjust_negx2 != 127
                                )
                                {
                                    // TxPower_x10 holds tenths of a dB, and the cast truncates
                                    // toward zero. For example, 125 gives 12.5 and then 12, while
                                    // -605 gives -60, which the strict lower bound then rejects.
                                    var rfTxPower = (short)(rfPacket.OptionalRF.TxPower_x10 / 10.0);
                                    // An out-of-range reading is skipped without calling
                                    // CreateOutOfContext, unlike in the access probe handler.
                                    if (rfTxPower < maxValueTxPower && rfTxPower > minValueTxPower)
                                    {
                                        Create(msg.UtcTime, rfTxPower);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        private void OnQualcommGeneralizedSearcherGeneralStatus(QualcommGeneralizedSearcherGeneralStatus msg)
        {
            if (IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(msg.UtcTime, true))
            {
                if (msg.TryDecodeMessage())
                {
                    foreach (var packet in msg.contents.SubPackets)
                    {
                        if (packet.OptionalSearcherStatus != null
                          && packet.OptionalSearcherStatus.SearcherState == CommonSearcherState.Searcher_Tracking
                        )
                        {
                            foreach (var rfPacket in msg.contents.SubPackets)
                            {
                                if (rfPacket.OptionalRF != null
                                  && rfPacket.OptionalRF.RX0_BandClass != 255 // 255 == Qualcomm Invalid value
                                  && rfPacket.OptionalRF.TxGain_Adjust_negx2 != 127
                                )
                                {
                                    // Uses the same scaling and limits as the finger status
                                    // handler: tenths of a dB truncated to whole dBm, kept only
                                    // when strictly inside -60 to 23.
                                    var rfTxPower = (short)(rfPacket.OptionalRF.TxPower_x10 / 10.0);
                                    if (rfTxPower < maxValueTxPower && rfTxPower > minValueTxPower)
                                    {
                                        Create(msg.UtcTime, rfTxPower);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true while msgTime is at most LiveReportingInterval after
        /// latestMessageReportingTime, and statusUpdated otherwise. With a reference of 0 ms, a
        /// message at 500 ms passes the first test and one at 501 ms gets statusUpdated. Each
        /// caller passes true.
        /// </summary>
        private bool IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(UtcTime msgTime, bool statusUpdated)
        {
            if (latestMessageReportingTime == UtcTime.MinValue)
            {
                latestMessageReportingTime = msgTime;
            }

            var timeDiff = msgTime.Subtract(latestMessageReportingTime).TotalMilliseconds;
            if (timeDiff <= LiveReportingInterval)
            {
                return true;
            }
            else
            {
                // Move forward one interval each time a new message arrives, thereby skipping any intervals that would not produce any data.
                latestMessageReportingTime.AddMilliseconds(LiveReportingInterval);

                return statusUpdated;
            }
        }

        private void OnSearcherAndFingerContents(IeSearcherAndFinger_Contents sfcontents, UtcTime utcTime)
        {
            // Only the tracking state yields a value. Any other state, or a raw TX AGC of 0 while
            // tracking, reports power out of context. No dBm limits are applied here.
            if (sfcontents.SearcherState == CommonSearcherState.Searcher_Tracking)
            {
                if (sfcontents.TxAgc.TX_AGC_raw != 0)
                {
                    Create(utcTime, (short)(sfcontents.TxAgc.TX_AGC_dBm));
                }
                else
                {
                    CreateOutOfContext(utcTime);
                }
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }

        private void OnQualcomm1xEvdoPower(Qualcomm1xEvdoPower msg)
        {
            if (msg.TryDecodeMessage())
            {
                int validReportCount = 0;
                // Starts at double.MinValue, so when no report qualifies, the range check below
                // fails and the message is reported out of context.
                double value = double.MinValue;
                for (int i = 0; i < msg.Contents.Count; i++)
                {
                    var powerDetectorReport = msg.Contents[i];

                    // Only reports with PaState 1 and a TxTotalPower count. A later qualifying
                    // report overwrites an earlier one, so the last one wins.
                    if (powerDetectorReport.PaState == 1 && powerDetectorReport.TxTotalPower != null)
                    {
                        validReportCount++;
                        // dBm_x256 is in 1/256 dB. For example, 2944 gives 11.5, which the
                        // rounding below turns into 12, and -2944 gives -12.
                        value = (powerDetectorReport.TxTotalPower.dBm_x256 / 256.0);
                    }
                }
                // The bounds are inclusive here, so exactly 23 or -60 dBm is still reported.
                if (value >= minValueTxPower && value <= maxValueTxPower)
                    Create(msg.UtcTime, Convert.ToInt16(Math.Round(value, MidpointRounding.AwayFromZero)));
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
                if (validReportCount == 0)
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }

        }

    }
}
