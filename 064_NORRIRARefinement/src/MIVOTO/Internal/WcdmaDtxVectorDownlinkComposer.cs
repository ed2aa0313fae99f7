/*
 * Turns downlink WCDMA TFCI reports into DTX vectors of AMR speech types, using the transport
 * channel description to build the TFCI-to-speech-type mapping and call-control status to end a
 * call. Each MAC TFCI report is padded at its head and tail with DTX entries for CFN values that
 * the expected-CFN and timestamp tracking shows as missed. The filled vector then passes through
 * the DTX algorithm before it is published. The fields expectedStartCfn and
 * previousDlMacTfciReport carry state from one report to the next, and the skip counter holds back
 * the first reports after a channel reconfiguration.
 */
namespace NORRIRA.Refinement.MIVOTO.Internal
{
    using System;

    using Domain.Refinement;
    using Business;

    using Refinement.Composer;
    using Refinement.Utility;
    using NORRIRA.InformationElement.UeState;
    using Decoder.Messages.BraneNia;
    using NORRIRA.Core.Trace;
    using NORRIRA.IdentityRepository;

    [ComposerProducerIdentity(ProducerIdentity.UeStateComposerProducer)]
    [ComposerDependency(MessageIdentity.TvpMacTfciReport)]
    [ComposerDependency(MessageIdentity.TvpCCStatusReport)]
    [ComposerDependency(MessageIdentity.TvpTransportChannelDescription)]
    public class WcdmaDtxVectorDownlinkComposer : NORRIRA.InformationElement.WcdmaDtxVectorDownlinkComposer
    {
        /// <summary>
        /// Sentinel stored in expectedStartCfn when no next CFN can be predicted, so the head-gap
        /// check is skipped.
        /// </summary>
        const int InvalidExpectedStartCfn = -1;

        /// <summary>
        /// Number of measurement reports to skip when TransportChannelDescription message has been received.
        /// </summary>
        const byte NumberOfMacTfciReportsToSkip = 6;

        private readonly WcdmaDtxTfciToSpeechType dtxTfciToSpeechTypeDl;

        /// <summary>
        /// Expected value of the next DL TVP:DTXVector start CFN produced from DL TVP:MacTfciReport.
        /// </summary>
        private int expectedStartCfn;

        /// <summary>
        /// Counts down the reports still to drop after a successfully decoded transport channel
        /// description; zero means reports are processed.
        /// </summary>
        private byte noofSkipDlMacTfciReports;

        /// <summary>
        /// Time of the last processed report, moved forward over head gaps; null turns off tail-gap
        /// detection.
        /// </summary>
        private DateTime? previousDlMacTfciReport;

        private readonly WcdmaDtxAlgorithm dtxAlgorithmDl;

        /// <summary>
        /// Only three message kinds are handled; whichever one arrives is routed to its handler.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return 
                ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<TvpMacTfciReport>(
                        msg => msg.IsMessage(MessageIdentity.TvpMacTfciReport), 
                        HandleTvpMacTfciReport), 
                    ComposerTaskBuilder.Receive<TvpCCStatusReport>(
                        msg => msg.IsMessage(MessageIdentity.TvpCCStatusReport), 
                        HandleTvpCcStatusReport), 
                    ComposerTaskBuilder.Receive<TvpTransportChannelDescription>(
                        msg => msg.IsMessage(MessageIdentity.TvpTransportChannelDescription), 
                        HandleTvpTransportChannelDescription));
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaDtxVectorDownlinkComposer();
        }

        /// <summary>
        /// Predicts the CFN that the next report should start with, wrapping at 256, and records
        /// this report's time; for example StartCFN 250 plus 10 CFNs gives (250 + 10) % 256 = 4.
        /// Any TTI other than 10 ms or 20 ms clears the prediction and the timestamp and resets the
        /// DTX algorithm.
        /// </summary>
        private void UpdateExpectedStartCfn(TvpMacTfciReport msg, int nofCfnSinceStartCfn)
        {
            switch (msg.MinTTI)
            {
                case (byte)TTIType._10ms:
                    expectedStartCfn = (msg.StartCFN + nofCfnSinceStartCfn) % 256;
                    previousDlMacTfciReport = msg.UtcTime.Time;
                    break;
                case (byte)TTIType._20ms:
                    expectedStartCfn = (msg.StartCFN + nofCfnSinceStartCfn) % 256;
                    previousDlMacTfciReport = msg.UtcTime.Time;
                    break;
                default:
                    expectedStartCfn = InvalidExpectedStartCfn;
                    previousDlMacTfciReport = null;
                    dtxAlgorithmDl.Reset();
                    break;
            }
        }

        /// <summary>
        /// Converts the TFCI count into elapsed CFN values: each 20 ms entry spans two CFNs, so 5
        /// entries give 10, and every other TTI counts one CFN per entry.
        /// </summary>
        private static int GetCfnDuration(TvpMacTfciReport msg)
        {
            if ((int)TTIType._20ms == msg.MinTTI)
            {
                return msg.TFCIArray.Count * 2;
            }
            else
            {
                return msg.TFCIArray.Count;
            }
        }

        /// <summary>
        /// Converts missed CFN values into DTX speech-type entries: one per CFN at 10 ms, one per
        /// two CFNs at 20 ms with integer division (7 CFNs give 3), and zero for any other TTI.
        /// </summary>
        private static int GetNofMissedSpeechTypes(TvpMacTfciReport msg, int missedCfnValues)
        {
            int nofMissedSpeechTypes = 0;

            if ((int)TTIType._10ms == msg.MinTTI)
            {
                nofMissedSpeechTypes = missedCfnValues;
            }
            else if ((int)TTIType._20ms == msg.MinTTI)
            {
                nofMissedSpeechTypes = missedCfnValues / 2;
            }

            return nofMissedSpeechTypes;
        }

        /// <summary>
        /// At 10 ms only every second TFCI is read (6 entries give indexes 0, 2 and 4, so 3 speech
        /// types), while at 20 ms every entry is read, so both yield one speech type per 20 ms.
        /// Other TTIs add nothing.
        /// </summary>
        private void AddDlSpeechTypes(ref WcdmaDtxVector dtxVector, TvpMacTfciReport msg)
        {
            if ((int)TTIType._10ms == msg.MinTTI)
            {
                for (int i = 0; i < msg.TFCIArray.Count; i += 2)
                {
                    byte tfci = msg.TFCIArray[i];

                    AmrCodecValue speechType = AmrCodecValue.DTX;

                    // A TFCI of 255 is recorded as DTX without consulting the mapping.
                    if (tfci != 255)
                    {
                        speechType = dtxTfciToSpeechTypeDl.GetSpeechType(tfci);
                    }
                    
                    dtxVector.AddSpeechType(speechType);
                }
            }
            else if ((int)TTIType._20ms == msg.MinTTI)
            {
                for (int i = 0; i < msg.TFCIArray.Count; i++)
                {
                    byte tfci = msg.TFCIArray[i];

                    AmrCodecValue speechType = AmrCodecValue.DTX;

                    if (tfci != 255)
                    {
                        speechType = dtxTfciToSpeechTypeDl.GetSpeechType(tfci);
                    }
                    dtxVector.AddSpeechType(speechType);
                }
            }
        }

        /// <summary>
        /// Contents without a CC state are ignored. A state of 0 ends the measurement context and
        /// clears both the mapping and the DTX algorithm.
        /// </summary>
        private void HandleTvpCcStatusReport(TvpCCStatusReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                for (int i=0; i < msg.Contents.Count; i++)
                {
                    // the current version of NORRIRA Investigation does not provide CC_ChModify messages (at least, it
                    // was not produced when Call Setup and Call Release was executed).
                    if (msg.Contents[i].OptionalCCSTATE != null)
                    {
                        // If call is released, raise DTX measurement event
                        if (msg.Contents[i].OptionalCCSTATE.state.CcState == 0)
                        {
                            CreateOutOfContext(msg.UtcTime);
                            dtxTfciToSpeechTypeDl.Reset();
                            dtxAlgorithmDl.Reset();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the TFCI-to-speech-type mapping from the RRC transport channels and the
        /// downlink TFCS list.
        /// </summary>
        private void HandleTvpTransportChannelDescription(TvpTransportChannelDescription msg)
        {
            // The mapping is cleared before decoding, so a message that fails to decode also
            // leaves no mapping behind.
            dtxTfciToSpeechTypeDl.Reset();

            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalRrcTransportChannels != null)
                {
                    dtxTfciToSpeechTypeDl.InitSpeechTypes();
                    for (int i = 0; i < msg.OptionalRrcTransportChannels.Count; i++)
                    {
                        bool containsExpectedMessages = false;

                        IeTransportChannelDescr ieDch = msg.OptionalRrcTransportChannels[i];
                        if (ieDch != null)
                        {
                            // Uplink channels, and any direction not listed here, are left out of
                            // the mapping; every other listed direction carries downlink data.
                            switch (ieDch.TypeDirection)
                            {
                                case (byte)ChannelDirection.Ul:
                                    break;
                                case (byte)ChannelDirection.Dl:
                                    containsExpectedMessages = true;
                                    break;
                                case (byte)ChannelDirection.Combined:
                                    containsExpectedMessages = true;
                                    break;
                                case (byte)ChannelDirection.DchPlusCell1HsPdschPlus:
                                    containsExpectedMessages = true;
                                    break;
                                case (byte)ChannelDirection.DchPlusCell1HsPdsch:
                                    containsExpectedMessages = true;
                                    break;
                                case (byte)ChannelDirection.DchPlusCell2HsPdschPlus:
                                    containsExpectedMessages = true;
                                    break;
                                case (byte)ChannelDirection.DchPlusHsDschPlus:
                                    containsExpectedMessages = true;
                                    break;
                            }

                            if (containsExpectedMessages)
                            {
                                // Each transport format contributes the product of its block size
                                // and block count to the channel.
                                WcdmaDtxTfciToSpeechTypeTransportChannel dch = new WcdmaDtxTfciToSpeechTypeTransportChannel();
                                for (byte y = 0; y < ieDch.TFSListLength; y++)
                                {
                                    dch.AddBlockSize(ieDch.TFSList[y].BlockSize * ieDch.TFSList[y].BlockNo);
                                }
                                dtxTfciToSpeechTypeDl.AddDchTransportChannel(dch);
                            }
                        }
                    }
                }

                if (msg.OptionalTfcsDlOption != null)
                {
                    IeTransportChannelDescrTfcsDl ieTfci = msg.OptionalTfcsDlOption;

                    // The list position becomes the TFCI index and the stored value the allowed
                    // CTFC.
                    for (byte i = 0; i < ieTfci.TfciListDl.Count; i++)
                    {
                        dtxTfciToSpeechTypeDl.AddAllowedCtfc(i, (int)ieTfci.TfciListDl[i]);
                    }
                }

                // After a new configuration the next six downlink reports are dropped and the
                // algorithm restarts, so reports from before the change are not interpreted with
                // the new mapping.
                noofSkipDlMacTfciReports = NumberOfMacTfciReportsToSkip;
                dtxAlgorithmDl.Reset();
            }
            else
            {
                // Clearing the timestamp makes the next tail-gap calculation return zero.
                previousDlMacTfciReport = null;

                // If previous msgs could be decoded, then create vector to show we have lost sync
                if (msg.OptionalRrcTransportChannels != null)
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Uplink reports are ignored. Without a usable mapping, or while reports are being
        /// skipped, only an out-of-context value is produced.
        /// </summary>
        private void HandleTvpMacTfciReport(TvpMacTfciReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Only handle downlink measurements
                if (1 == msg.UlDl)
                {
                    if (dtxTfciToSpeechTypeDl.SpeechPossible)
                    {
                        WcdmaDtxVector dtxVector = new WcdmaDtxVector();
                        // A skipped report still decrements the counter; the vector stays empty
                        // and is not published.
                        if (!CheckIfSkipDlMacTfciReport())
                        {
                            // The head gap must be measured first, because it moves
                            // previousDlMacTfciReport forward, and the tail gap is then measured
                            // from the moved time.
                            int numberMissedHeadCfnValues = GetNofMissedHeadCfnValues(msg);
                            dtxVector.AddSpeechTypes(AmrCodecValue.DTX, GetNofMissedSpeechTypes(msg, numberMissedHeadCfnValues));
                            
                            // Add speech types
                            AddDlSpeechTypes(ref dtxVector, msg);

                            // The tail gap is added to the report's own duration when predicting
                            // the next start CFN, and that update then replaces the stored time
                            // with this report's time.
                            int numberMissedTailCfnValues = GetNofMissedTailCfnValues(msg);
                            dtxVector.AddSpeechTypes(AmrCodecValue.DTX, GetNofMissedSpeechTypes(msg, numberMissedTailCfnValues));

                            // Update expected values
                            UpdateExpectedStartCfn(msg, (GetCfnDuration(msg) + numberMissedTailCfnValues));

                            
                            dtxAlgorithmDl.UpdateDtxVector(ref dtxVector);
                        }
                        else
                        {
                            CreateOutOfContext(msg.UtcTime);
                        }

                        // An empty vector, for example with a TTI other than 10 ms or 20 ms and no
                        // gaps, is not published.
                        if (dtxVector.Count > 0)
                        {
                            Create(msg.UtcTime, dtxVector);
                        }
                    }
                    else
                    {
                        CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true and uses up one skip while the counter is above zero; otherwise returns
        /// false and leaves it at zero.
        /// </summary>
        bool CheckIfSkipDlMacTfciReport()
        {
            if (noofSkipDlMacTfciReports > 0)
            {
                noofSkipDlMacTfciReports--;

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Counts the CFN values between the predicted and the actual start CFN, allowing for
        /// wrap-around; the result is 0 with no prediction or an exact match.
        /// </summary>
        int GetNofMissedHeadCfnValues(TvpMacTfciReport msg)
        {
            int numberMissedCfnValues = 0;

            if (expectedStartCfn != InvalidExpectedStartCfn)
            {
                if (expectedStartCfn != msg.StartCFN)
                {
                    // Note that START_CFN starts with 0 again after 255
                    if (msg.StartCFN > expectedStartCfn)
                    {
                        numberMissedCfnValues = msg.StartCFN - expectedStartCfn;
                    }
                    else
                    {
                        // Wrap-around case: expected 250 and actual 3 give 256 + 3 - 250 = 9
                        // missed CFNs.
                        numberMissedCfnValues = (256 + msg.StartCFN) - expectedStartCfn;
                    }

                    // Update expected values
                    if (previousDlMacTfciReport != null)
                    {
                        // The stored time moves forward 10 ms per missed CFN, 90 ms in the
                        // example, so the tail check does not count the same gap again.
                        previousDlMacTfciReport = previousDlMacTfciReport.Value.AddMilliseconds(numberMissedCfnValues * 10);
                    }
                }
            }

            return numberMissedCfnValues;
        }

        int GetNofMissedTailCfnValues(TvpMacTfciReport msg)
        {
            int numberMissedCfnValues = 0;

            // Compares the time since the previous report, in 10 ms CFN units, with the CFNs this
            // report covers. Only whole 256-CFN cycles of the excess are reported, so an excess
            // below 256 gives 0.
            if (previousDlMacTfciReport != null)
            {
                int numberOfAdvancedCfnValue = GetCfnDuration(msg);

                TimeSpan durationBetweenMsg = msg.UtcTime.Time.Subtract(previousDlMacTfciReport.Value);

                // Divide total number of milliseconds with constant 10 ms to get the number of CFN values
                int numberOfMilliseconds = (int)durationBetweenMsg.TotalMilliseconds / 10;

                if (numberOfMilliseconds > numberOfAdvancedCfnValue)
                {
                    int numberOfMissedCfnValues = numberOfMilliseconds - numberOfAdvancedCfnValue;

                    // Example: 3000 ms elapsed gives 300 CFNs, minus 10 covered gives 290, which
                    // is one cycle and reports 256. 15000 ms gives 1490, which is five cycles and
                    // 1280, capped below at 1024.
                    int numberOfCompleteCycles = numberOfMissedCfnValues / 256;

                    if (numberOfCompleteCycles > 0)
                    {
                        // Add the number of complete cycles to the number of advanced CFN values
                        numberMissedCfnValues = 256 * numberOfCompleteCycles;

                        // Maximum number of subframes is 1024. If greater, then maximum handling is based on that number
                        if (numberMissedCfnValues > 1024)
                        {
                            Tracer.Write(
                                TraceCategory.UeState,
                                TraceEventType.Warning,
                                "The missed number of CFN {0} is greater than maximum 1024. Will set missing messages to 1024. This applies for downlink",
                                numberOfMissedCfnValues);

                            numberMissedCfnValues = 1024;
                        }
                    }
                }
            }

            return numberMissedCfnValues;
        }
    }
}
