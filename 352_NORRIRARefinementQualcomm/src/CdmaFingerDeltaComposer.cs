/*
 * Turns Qualcomm CDMA and EV-DO searcher and finger log messages into lists of per-finger position
 * deltas and passes them to the inherited Create, or signals missing context through
 * CreateOutOfContext. OnActivate routes five message kinds to their handlers. Each handler first
 * calls the shared reporting-time check, then checks the decoded message and state held by the
 * base class, such as the latest radio technology, searcher states and finger pilot PN. Finger
 * entries are filtered by rules that depend on the message format. The lowest kept position
 * becomes the reference, and CalculateDeltaValue turns each kept position's offset from it into a
 * rounded integer.
 */
namespace NORRIRA.Refinement.Qualcomm
{
    using Composer;
    using Decoder.Messages.Qualcomm;
    using DataModel;
    using Domain.Refinement;
    using IdentityRepository;
    using InformationElement;
    using Refinement.InformationElement;
    using Business;
    using System;
    using System.Collections.Generic;
    using Domain;


    /// <summary>
    /// The five ComposerDependency identities match the five Receive branches in OnActivate, so
    /// adding a message kind needs both an attribute here and a branch there.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.CdmaFingerDeltaComposer)]
    [ComposerDependency(MessageIdentity.NORRIRA_Decoder_Messages_Qualcomm_Qualcomm1xEvdoFingerVer2)]
    [ComposerDependency(MessageIdentity.QualcommSearcherAndFingerObsolete)]
    [ComposerDependency(MessageIdentity.QualcommSearcherAndFingerVer2Obsolete)]
    [ComposerDependency(MessageIdentity.QualcommGeneralizedSearcherFingerStatus)]
    [ComposerDependency(MessageIdentity.QualcommGeneralizedSearcherGeneralStatus)]

    public class CdmaFingerDeltaComposer : Shared.CdmaFingerDeltaComposer
    {
        private const int LiveReportingInterval = 500; //In ms 

        /// <summary>
        /// Holds UtcTime.MinValue until the first message arrives and is then seeded from that
        /// message's time; all five handlers share it through the reporting check.
        /// </summary>
        private UtcTime latestMessageReportingTime = UtcTime.MinValue;

        #region IComposer

        /// <summary>
        /// Choice offers one receiver per message type, each guarded by its message identity, and
        /// ends with the base class's BaseComposerTask for messages that none of these receivers
        /// matches.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(

                    ComposerTaskBuilder.Receive<Qualcomm1xEvdoFingerVer2>(msg => msg.IsMessage(MessageIdentity.NORRIRA_Decoder_Messages_Qualcomm_Qualcomm1xEvdoFingerVer2), OnQualcomm1xEvdoFingerVer2),
                    ComposerTaskBuilder.Receive<QualcommSearcherAndFingerObsolete>(msg => msg.IsMessage(MessageIdentity.QualcommSearcherAndFingerObsolete), OnQualcommSearcherAndFingerObsolete),
                    ComposerTaskBuilder.Receive<QualcommSearcherAndFingerVer2Obsolete>(msg => msg.IsMessage(MessageIdentity.QualcommSearcherAndFingerVer2Obsolete), OnQualcommSearcherAndFingerVer2Obsolete),
                    ComposerTaskBuilder.Receive<QualcommGeneralizedSearcherFingerStatus>(msg => msg.IsMessage(MessageIdentity.QualcommGeneralizedSearcherFingerStatus), OnQualcommGeneralizedSearcherFingerStatus),
                    ComposerTaskBuilder.Receive<QualcommGeneralizedSearcherGeneralStatus>(msg => msg.IsMessage(MessageIdentity.QualcommGeneralizedSearcherGeneralStatus), OnQualcommGeneralizedSearcherGeneralStatus),

                    BaseComposerTask);
        }

        /// <summary>
        /// Returns a fresh instance whose reporting timestamp starts again at MinValue.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new CdmaFingerDeltaComposer();
        }

        #endregion

        /// <summary>
        /// Returns statusUpdated only when more than LiveReportingInterval milliseconds separate
        /// msgTime from the stored time, and returns true otherwise. Every caller here passes true.
        /// </summary>
        private bool IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(UtcTime msgTime, bool statusUpdated)
        {
            if (latestMessageReportingTime == UtcTime.MinValue)
            {
                //If we are not in live, we need to emit on the first message.
                latestMessageReportingTime = msgTime;
            }
            if ((msgTime.Subtract(latestMessageReportingTime)).TotalMilliseconds > LiveReportingInterval)
            {
                latestMessageReportingTime.AddMilliseconds(LiveReportingInterval);
                return statusUpdated;
            }

            return true;
        }

        /// <summary>
        /// Positions are compared as raw integers. For example, finger 880 and reference 800 give
        /// 80 % 2^31 = 80, then 80 / 8 * 0.8138 = 8.138, and floor(8.638) = 8. Equal positions skip
        /// the arithmetic and return int.MinValue, so the reference finger itself is marked by
        /// int.MinValue.
        /// </summary>
        private static int CalculateDeltaValue(int fingerPos, int referenceDelay)
        {
            int delta = int.MinValue;
            if(referenceDelay != fingerPos)
            {
                double chip = (fingerPos - referenceDelay) % 2147483648.0; //2147483648 is the remainder of the finger position and refeence position which is (2^31)
                chip = (chip / 8) * 0.8138;
                delta = (int)System.Math.Floor(chip + 0.5);
            }
            return delta;
        }

        
        /// <summary>
        /// Handles EV-DO finger reports and acts only while the latest radio technology is valid
        /// and equals Evdo.
        /// </summary>
        private void OnQualcomm1xEvdoFingerVer2(Qualcomm1xEvdoFingerVer2 msg)
        {
            if (!IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(msg.UtcTime, true))
                return;

            if (!LatestRadioTechnology.IsNotNullAndIsValid() || LatestRadioTechnology.Value != RadioTechnology.Evdo)
                return;

            if (msg.TryDecodeMessage())
            {
                // An active CDMA searcher state causes an out-of-context signal, but processing
                // continues, so Create can still follow in the same call.
                if (LatestCdmaSearcherState.IsNotNullAndInContext() && LatestCdmaSearcherState.Value != CdmaSearcherStateValue.NotAvailable)
                {
                    CreateOutOfContext(msg.UtcTime);
                }

                // Without an in-context finger pilot PN nothing is built, and out-of-context is
                // the only output.
                if (!LatestCdmaFingerPilotPn.IsNotNullAndInContext())
                {
                    CreateOutOfContext(msg.UtcTime);
                    return;
                }

                List<int> fingerEcioData = new List<int>();
                foreach (var fingerInfo in msg.FingerData)
                {
                    if (fingerInfo.OptionalVALID != null)
                    {
                        fingerEcioData.Add(Int32.MinValue);
                    }
                }
                // Create is reached even when no entries were added, so it can receive an empty
                // list.
                Create(msg.UtcTime, fingerEcioData);
            }
        }       

        /// <summary>
        /// Unlike the EV-DO and generalized handlers, this one does not check the radio technology.
        /// A failed decode returns silently without signalling out of context.
        /// </summary>
        private void OnQualcommSearcherAndFingerObsolete(QualcommSearcherAndFingerObsolete msg)
        {
            if (!IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(msg.UtcTime, true))
                return;

            if (!msg.TryDecodeMessage())
                return;


            if (!LatestCdmaFingerPilotPn.IsNotNullAndInContext())
            {
                CreateOutOfContext(msg.UtcTime);
                return;
            }

            OnSearcherAndFingerContents(msg.contents,msg.UtcTime);


        }

        /// <summary>
        /// Follows the same steps as the obsolete handler above. Both message types expose a
        /// contents field that is handed to OnSearcherAndFingerContents.
        /// </summary>
        private void OnQualcommSearcherAndFingerVer2Obsolete(QualcommSearcherAndFingerVer2Obsolete msg)
        {
            if (!IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(msg.UtcTime, true))
                return;

            if (!msg.TryDecodeMessage())
                return;


            if (!LatestCdmaFingerPilotPn.IsNotNullAndInContext())
            {
                CreateOutOfContext(msg.UtcTime);
                return;
            }

            OnSearcherAndFingerContents(msg.contents,msg.UtcTime);


        }

        /// <summary>
        /// Acts only for Cdma radio technology and a successfully decoded message. The || chain
        /// stops early, so TryDecodeMessage is not called when the technology check fails.
        /// </summary>
        private void OnQualcommGeneralizedSearcherFingerStatus(QualcommGeneralizedSearcherFingerStatus msg)
        {
            if (!IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(msg.UtcTime, true))
                return;

            if(!LatestRadioTechnology.IsNotNullAndIsValid() || LatestRadioTechnology.Value != RadioTechnology.Cdma || !msg.TryDecodeMessage())
                return;

            if (LatestEvdoSearcherState.IsNotNullAndInContext() && LatestEvdoSearcherState.Value != EvdoSearcherStateValue.NotAvailable)
            {
                //This shouldn't go on the main system anymore. TEMSMP-20663
                CreateOutOfContext(msg.UtcTime);
            }

            if (!LatestCdmaFingerPilotPn.IsNotNullAndInContext())
            {
                //This shouldn't go on the main system anymore. TEMSMP-20663
                CreateOutOfContext(msg.UtcTime);
                return;
            }

            // Each subpacket is measured against its own lowest position, and the results are
            // concatenated in subpacket order into one list for a single Create call.
            var fingerEcioData = new List<int>();
            foreach (var subpacket in msg.contents.SubPackets)
            {
                fingerEcioData.AddRange(OnGeneralizedSearcherSubPacket(subpacket));
            }
            Create(msg.UtcTime, fingerEcioData);

        }
        
        /// <summary>
        /// Follows the same steps as the finger status handler, with an invalid radio technology
        /// checked separately before the Cdma and decode test.
        /// </summary>
        private void OnQualcommGeneralizedSearcherGeneralStatus(QualcommGeneralizedSearcherGeneralStatus msg)
        {
            if (!IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(msg.UtcTime, true))
                return;

            if (!LatestRadioTechnology.IsNotNullAndIsValid())
                return;

            if (LatestRadioTechnology.Value == RadioTechnology.Cdma && msg.TryDecodeMessage())
            {
                if (LatestEvdoSearcherState.IsNotNullAndInContext() && LatestEvdoSearcherState.Value != EvdoSearcherStateValue.NotAvailable)
                {
                    CreateOutOfContext(msg.UtcTime);
                }

                if (!LatestCdmaFingerPilotPn.IsNotNullAndInContext())
                {
                    CreateOutOfContext(msg.UtcTime);
                    return;
                }

                var fingerEcioData = new List<int>();
                foreach (var subpacket in msg.contents.SubPackets)
                {
                    fingerEcioData.AddRange(OnGeneralizedSearcherSubPacket(subpacket));
                }

                Create(msg.UtcTime, fingerEcioData);
            }
        }

        /// <summary>
        /// An active EV-DO searcher state signals out of context first. When sfcontents is null,
        /// nothing is created after that, even though the signal may already have gone out.
        /// </summary>
        private void OnSearcherAndFingerContents(IeSearcherAndFinger_Contents sfcontents, UtcTime utcTime)
        {
            if (LatestEvdoSearcherState.IsNotNullAndInContext() && LatestEvdoSearcherState.Value != EvdoSearcherStateValue.NotAvailable)
            {
                CreateOutOfContext(utcTime);
            }

            if (sfcontents != null)
            {
                var fingerEcioData = new List<int>();

                // Fingers with EcIo_dB_x10 equal to 1000 or FingerSector equal to 255 are skipped
                // in both passes, so the reference is the lowest position among the kept fingers
                // only. For example, kept positions 880 and 800 give a reference of 800 and the
                // outputs 8 and int.MinValue, in array order.
                if (sfcontents.OptionalPATH_FINGERS_V1 != null)
                {
                    int positionLow = int.MaxValue;
                    foreach (var fingerInfo in sfcontents.OptionalPATH_FINGERS_V1.FingerInfo)
                    {
                        if (fingerInfo.FingerRssi.EcIo_dB_x10 != 1000 && fingerInfo.FingerSector != 255 && positionLow > fingerInfo.FingerPosition)
                            positionLow = fingerInfo.FingerPosition;
                    }
                    foreach (var fingerInfo in sfcontents.OptionalPATH_FINGERS_V1.FingerInfo)
                    {
                        if (fingerInfo.FingerRssi.EcIo_dB_x10 != 1000 && fingerInfo.FingerSector != 255)
                        {
                            fingerEcioData.Add(CalculateDeltaValue(fingerInfo.FingerPosition, positionLow));
                        }
                    }
                }

                // The V2 array gets its own reference, and its deltas are appended after any V1
                // results, so one message can contribute both sets to the same list.
                if (sfcontents.OptionalPATH_FINGERS_V2 != null)
                {
                    int positionLow = int.MaxValue;
                    foreach (var fingerInfo in sfcontents.OptionalPATH_FINGERS_V2.FingerInfo)
                    {
                        if (fingerInfo.FingerRssi.EcIo_dB_x10 != 1000 && fingerInfo.FingerSector != 255 && positionLow > fingerInfo.FingerPosition)
                            positionLow = fingerInfo.FingerPosition;
                    }
                    foreach (var fingerInfo in sfcontents.OptionalPATH_FINGERS_V2.FingerInfo)
                    {
                        if (fingerInfo.FingerRssi.EcIo_dB_x10 != 1000 && fingerInfo.FingerSector != 255)
                        {
                            fingerEcioData.Add(CalculateDeltaValue(fingerInfo.FingerPosition, positionLow));
                        }
                    }
                }

                Create(utcTime, fingerEcioData);
            }
        }

        /// <summary>
        /// Returns an empty list for a null subpacket or one without finger info.
        /// </summary>
        private static List<int> OnGeneralizedSearcherSubPacket(IeQualcommGeneralizedSearcherSubPacket subPacket)
        {
            var fingerEcioData = new List<int>();
            if(subPacket?.OptionalFingerInfo != null)
            {
                var fInfo = subPacket.OptionalFingerInfo;

                // The reference is a uint seeded with int.MaxValue. Both it and AbsFingerPosition
                // are cast to int for CalculateDeltaValue, so positions above int.MaxValue wrap to
                // negative values.
                uint positionLow = int.MaxValue;
                foreach (var fingerInfo in fInfo.FingerInfoArray)
                {                   
                    // Only fingers with EcIo_dB_x10 above -500 and PilotPN no greater than 511
                    // take part. The second loop repeats this test, so the reference and the
                    // output cover the same fingers.
                    if (fingerInfo.Rssi.EcIo_dB_x10 > -500 && fingerInfo.PilotPN <= 511)
                    {
						if (positionLow > fingerInfo.AbsFingerPosition)
                             positionLow = fingerInfo.AbsFingerPosition;
                    }
                }
                foreach (var fingerInfo in fInfo.FingerInfoArray)
                {
                    if (fingerInfo.Rssi.EcIo_dB_x10 > -500 && fingerInfo.PilotPN <= 511)
                    {
                        fingerEcioData.Add(CalculateDeltaValue((int)fingerInfo.AbsFingerPosition, (int)positionLow));
                    }
                }

            }
            return fingerEcioData;
        }

    }
}
