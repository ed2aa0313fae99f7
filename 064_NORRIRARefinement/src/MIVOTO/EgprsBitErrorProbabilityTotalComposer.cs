/*
 * Computes EGPRS downlink BEP mean and CV totals by averaging per-block BEP values from downlink
 * block reports and emitting them scaled by ten. PDCH block reports are summed across a sweep of
 * timeslots. A higher timeslot number than the previous one extends the sweep, and any other
 * number starts a new one. Output comes once the number of timeslots seen reaches the count in the
 * last stored timeslot-used IE. TCH blocks in TvpPhBlockReportDL are averaged per report and
 * filtered by the last stored AMR or TCH block vector, using the same accumulator fields as the
 * PDCH sweep.
 */
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.MIVOTO;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using System;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.MIVOTO
{
    [ComposerDependency((MessageIdentity)37139)]
    [ComposerDependency((MessageIdentity)37160)]
    [ComposerDependency(InformationElementIdentity.GsmAmrBlockDownlinkVector)]
    [ComposerDependency(InformationElementIdentity.Mode)]
    [ComposerDependency((MessageIdentity)37122)]
    [ComposerProducerIdentity((ProducerIdentity)4083)]
    [ComposerDependency(InformationElementIdentity.GsmTchBlockDownlinkVector)]
    [ComposerDependency(InformationElementIdentity.GsmTimeslotUsedDownlink)]
    public class EgprsBitErrorProbabilityTotalComposer : NORRIRA.Refinement.Shared.EgprsBitErrorProbabilityTotalComposer
    {
        /// <summary>
        /// Running sums of BEP_MEAN and BEP_CV, and the number of blocks that contributed to them;
        /// each average divides a sum by m_numberOfBepBlocks.
        /// </summary>
        private int m_bepMean;
        private int m_bepCv;
        private int m_numberOfBepBlocks;
        /// <summary>
        /// Timeslot of the previous PDCH report and how many ascending timeslots the current sweep
        /// has covered. Reset sets the timeslot to Int32.MaxValue so that the next report begins a
        /// new sweep.
        /// </summary>
        private int m_lastDownlinkTimeslot;
        private int m_numberOfReportedTimeslotsDownlink;
        /// <summary>
        /// Latest in-context AMR or TCH block vector; its per-index SentRadioBlock flag decides
        /// which TCH blocks UpdateTchBep counts.
        /// </summary>
        private IGsmBlockDownlinkVector m_lastBlockVector;
        /// <summary>
        /// Latest in-context timeslot-used IE. The Count of its Value is the number of timeslot
        /// reports that completes a sweep.
        /// </summary>
        private GsmTimeslotUsedDownlink m_currentTimeslotUsed;

        public EgprsBitErrorProbabilityTotalComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<TvpPhPdchBlockReportDl>(msg => msg.IsMessage(MessageIdentity.TvpPhPdchBlockReportDl), OnTvpPhPdchBlockReportDlMessage),
                                              ComposerTaskBuilder.Receive<TvpPhBlockReportDL>(msg => msg.IsMessage(MessageIdentity.TvpPhBlockReportDL), OnTvpPhBlockReportDLMessage),
                                              ComposerTaskBuilder.Receive<TvpMphChannelReport>(msg => msg.IsMessage(MessageIdentity.TvpMphChannelReport), OnTvpMphChannelReport),
                                              ComposerTaskBuilder.Receive<Mode>(ie => ie.IsInformationElement(InformationElementIdentity.Mode), OnMode),
                                              ComposerTaskBuilder.Receive<GsmAmrBlockDownlinkVector>(ie => ie.IsInformationElement(InformationElementIdentity.GsmAmrBlockDownlinkVector), OnGsmAmrBlockDownlinkVector),
                                              ComposerTaskBuilder.Receive<GsmTchBlockDownlinkVector>(ie => ie.IsInformationElement(InformationElementIdentity.GsmTchBlockDownlinkVector), OnGsmTchBlockDownlinkVector),
                                              ComposerTaskBuilder.Receive<GsmTimeslotUsedDownlink>(ie => ie.IsInformationElement(InformationElementIdentity.GsmTimeslotUsedDownlink), OnGsmTimeslotUsedDownlink),
                                              base.BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EgprsBitErrorProbabilityTotalComposer();
        }

        private void OnMode(Mode ie)
        {
            // A valid mode other than NotConnected marks both outputs out of context; values come
            // again only from later block reports.
            if (ie.IsNotNullAndIsValid() && ie.Value != ModeValue.NotConnected)
            {
                this.CreateMeanOutOfContext(ie.UtcTime);
                this.CreateVarianceOutOfContext(ie.UtcTime);
            }
        }

        private void OnTvpMphChannelReport(TvpMphChannelReport msg)
        {
            if( msg.TryDecodeMessage() )
            {
                // Only a successfully decoded channel report clears the sums and the sweep
                // position.
                Reset();
            }
        }

        private void OnGsmAmrBlockDownlinkVector(GsmAmrBlockDownlinkVector vector)
        {
            if (vector.IsNotNullAndInContext())
            {
                this.OnGsmBlockDownlinkVector(vector.Value);
            }
        }

        private void OnGsmTchBlockDownlinkVector(GsmTchBlockDownlinkVector vector)
        {
            if (vector.IsNotNullAndInContext())
            {
                OnGsmBlockDownlinkVector(vector.Value);
            }
        }

        private void OnGsmBlockDownlinkVector(IGsmBlockDownlinkVector vector)
        {
            m_lastBlockVector = vector;
        }

        private void OnTvpPhPdchBlockReportDlMessage(TvpPhPdchBlockReportDl msg)
        {
            if (msg.TryDecodeMessage() && msg.OptionalPdchBase != null && msg.OptionalbqPdchDlBlTypeOption != null)
            {
                // Timeslots that arrive in increasing order belong to one sweep. Example:
                // timeslots 1, 2 and 3 give a count of 3; a following report for timeslot 1 resets
                // the sums and starts again at a count of 1.
                if (msg.OptionalPdchBase.TimeslotMode.Timeslot > m_lastDownlinkTimeslot)
                {
                    ++m_numberOfReportedTimeslotsDownlink;
                }
                else
                {
                    this.Reset();
                    m_numberOfReportedTimeslotsDownlink = 1;
                }
                m_lastDownlinkTimeslot = msg.OptionalPdchBase.TimeslotMode.Timeslot;

                if (msg.OptionalPdchCodingScheme != null && msg.OptionalPdchCodingScheme.CSBlockArray != null)
                {
                    int count = 0;
                    // Without an explicit block list, the coding-scheme array gives the number of
                    // blocks to read.
                    if (msg.OptionalPdchBase.Optionalblock == null)
                    {
                        count = msg.OptionalPdchCodingScheme.CSBlockArray.Count;
                    }
                    else
                    {
                        count = msg.OptionalPdchBase.Optionalblock.Count;
                    }

                    // InfoArray and BepArray are indexed without checking their lengths. An
                    // out-of-range index ends the handler with no output, and blocks already added
                    // in this loop stay in the sums.
                    try
                    {
                        for (int i = 0; i < count; ++i)
                        {
                            // Only blocks with LA_IND equal to 1 and a BEP pair that is not all
                            // zero are counted.
                            if (msg.OptionalbqPdchDlBep != null &&
                                msg.OptionalbqPdchDlBlockInfo != null &&
                                msg.OptionalbqPdchDlBlockInfo.InfoArray[i].LA_IND == 1)
                            {
                                if (msg.OptionalbqPdchDlBep.BepArray[i].BEP_CV != 0 ||
                                    msg.OptionalbqPdchDlBep.BepArray[i].BEP_MEAN != 0)
                                {
                                    ++m_numberOfBepBlocks;
                                    m_bepCv += msg.OptionalbqPdchDlBep.BepArray[i].BEP_CV;
                                    m_bepMean += msg.OptionalbqPdchDlBep.BepArray[i].BEP_MEAN;
                                }
                            }
                        }
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        return;
                    }
                    // Output waits until an in-context timeslot-used IE has been stored and the
                    // sweep has covered at least as many timeslots as it lists.
                    if (m_currentTimeslotUsed.IsNotNullAndInContext() &&
                        m_numberOfReportedTimeslotsDownlink >= m_currentTimeslotUsed.Value.Count)
                        UpdateInformationElements(msg.UtcTime);
                }
            }
        }

        private void OnTvpPhBlockReportDLMessage(TvpPhBlockReportDL msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // This runs before the PDCH part. When TCH data is present it zeroes the shared sums,
            // so PDCH sums gathered from earlier reports in the sweep are dropped.
            UpdateTchBep(msg);

            if (msg.OptionalPdchBase != null && msg.OptionalPdchBlTypeOption != null)
            {
                if (msg.OptionalPdchBase.TimeslotMode.Timeslot > m_lastDownlinkTimeslot)
                {
                    ++m_numberOfReportedTimeslotsDownlink;
                }
                else
                {
                    this.Reset();
                    m_numberOfReportedTimeslotsDownlink = 1;

                }
                m_lastDownlinkTimeslot = msg.OptionalPdchBase.TimeslotMode.Timeslot;

                if (msg.OptionalPdchCodingScheme != null && msg.OptionalPdchCodingScheme.CSBlockArray != null)
                {
                    int count = 0;
                    if (msg.OptionalPdchBase.Optionalblock == null)
                    {
                        count = msg.OptionalPdchCodingScheme.CSBlockArray.Count;
                    }
                    else
                    {
                        count = msg.OptionalPdchBase.Optionalblock.Count;
                    }

                    // Unlike the PDCH-report handler, this one checks lengths first. A block count
                    // larger than CSBlockArray skips the rest, and a shorter InfoArray or BepArray
                    // ends the handler with no output.
                    if (count <= msg.OptionalPdchCodingScheme.CSBlockArray.Count)
                    {
                        if (msg.OptionalPdchBep != null &&
                            msg.OptionalPdchDlBlockInfo != null)
                        {
                            if (msg.OptionalPdchDlBlockInfo.InfoArray.Count < count ||
                                msg.OptionalPdchBep.BepArray.Count < count)
                            {
                                return;
                            }

                            for (int i = 0; i < count; ++i)
                            {
                                if (msg.OptionalPdchDlBlockInfo.InfoArray[i].LA_IND == 1 &&
                                    (msg.OptionalPdchBep.BepArray[i].BEP_CV != 0 ||
                                     msg.OptionalPdchBep.BepArray[i].BEP_MEAN != 0))
                                {
                                    ++m_numberOfBepBlocks;
                                    m_bepCv += msg.OptionalPdchBep.BepArray[i].BEP_CV;
                                    m_bepMean += msg.OptionalPdchBep.BepArray[i].BEP_MEAN;
                                }
                            }
                        }

                        // This point is also reached when BEP or block info is absent; in that
                        // case the sums from earlier reports in the sweep are emitted.
                        if (m_currentTimeslotUsed.IsNotNullAndInContext() &&
                            m_numberOfReportedTimeslotsDownlink >= m_currentTimeslotUsed.Value.Count)
                            UpdateInformationElements(msg.UtcTime);
                    }
                }
            }
        }

        /// <summary>
        /// Emits the average BEP mean and CV times ten, rounded half up by adding 0.5 before
        /// truncating. Example: a BEP_MEAN sum of 47 over 3 blocks gives 15.667 * 10 = 156.67,
        /// emitted as 157. With no counted blocks, both outputs go out of context instead.
        /// </summary>
        private void UpdateInformationElements(UtcTime time)
        {
            if (m_numberOfBepBlocks > 0)
            {
                double mean = ((double)m_bepMean / (double)m_numberOfBepBlocks) * 10.0;
                CreateMean(time, (Int32)(mean + 0.5));
                double cv = ((double)m_bepCv / (double)m_numberOfBepBlocks) * 10.0;
                CreateVariance(time, (Int16)(cv + 0.5));
            }
            else
            {
                this.CreateMeanOutOfContext(time);
                this.CreateVarianceOutOfContext(time);
            }
        }

        /// <summary>
        /// Averages TCH BEP for one report. It clears the shared sums and walks the shorter of the
        /// block list and the BEP array. A block counts only when the stored block vector covers
        /// its index and marks it sent, it is not a frame with BFI 1 and 127 bit errors, and its
        /// BEP pair is not all zero. Unlike UpdateInformationElements, nothing is emitted when no
        /// block counts.
        /// </summary>
        private void UpdateTchBep(TvpPhBlockReportDL msg)
        {
            if (msg.OptionalTchDownlinkBase != null && msg.OptionalTchBep != null)
            {
                m_numberOfBepBlocks = 0;
                m_bepMean = 0;
                m_bepCv = 0;

                int count = Math.Min(msg.OptionalTchDownlinkBase.block.Count, msg.OptionalTchBep.BepArray.Count);
                for (int i = 0; i < count; ++i)
                {
                    var block = msg.OptionalTchDownlinkBase.block[i];
                    var bep = msg.OptionalTchBep.BepArray[i];

                    if (m_lastBlockVector != null &&
                        i < m_lastBlockVector.Count &&
                        m_lastBlockVector.Get(i).SentRadioBlock &&
                        !(block.BFI == 1 && block.nrOfBitErrors == 127))
                    {
                        if (bep.BEP_CV != 0 || bep.BEP_MEAN != 0)
                        {
                            ++m_numberOfBepBlocks;
                            m_bepCv += bep.BEP_CV;
                            m_bepMean += bep.BEP_MEAN;
                        }
                    }
                }

                if (m_numberOfBepBlocks > 0)
                {
                    double mean = ((double)m_bepMean / (double)m_numberOfBepBlocks) * 10.0;
                    CreateMean(msg.UtcTime, (Int32)(mean + 0.5));

                    double cv = ((double)m_bepCv / (double)m_numberOfBepBlocks) * 10.0;
                    CreateVariance(msg.UtcTime, (Int16)(cv + 0.5));
                }
            }
        }

        private void OnGsmTimeslotUsedDownlink(GsmTimeslotUsedDownlink ie)
        {
            if (ie.IsNotNullAndInContext())
            {
                m_currentTimeslotUsed = ie;
            }
        }

        /// <summary>
        /// Clears the sums and starts a fresh sweep. With Int32.MaxValue stored, the next timeslot
        /// comparison fails, so that report resets again and sets the count to 1.
        /// </summary>
        private void Reset()
        {
            m_bepMean = 0;
            m_bepCv = 0;
            m_numberOfBepBlocks = 0;
            m_lastDownlinkTimeslot = Int32.MaxValue;
            m_numberOfReportedTimeslotsDownlink = 0;
        }
    }
}
