/*
 * Turns cumulative PDCP byte counters from downlink statistics reports into one throughput value
 * per radio bearer, while the latest radio technology is E-UTRA and the EPS RRC state is valid and
 * not Idle. The counter for a bearer is received data PDU bytes plus control PDU bytes plus
 * invalid PDU bytes. Per-bearer baselines and the last accepted report timestamp persist between
 * messages. The first report and any report 5000 or more units after the previous one only set
 * baselines; gaps above 200 and below 5000 yield a per-bearer throughput dictionary passed to
 * Create.
 */
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    using System.Collections.Generic;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Qualcomm.Utility;

    // Composer associations
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommLtePdcpDlStatistics)]
    public class EpsPdcpRadioBearerThroughputDownlinkComposer : NORRIRA.Refinement.Shared.EpsPdcpRadioBearerThroughputDownlinkComposer
    {
        /// <summary>
        /// Last counter per RadioBearerConfigurationIndex; entries are overwritten but never
        /// removed, so a bearer missing from some reports keeps its old baseline.
        /// </summary>
        private Dictionary<int, double> trackCurrentRadioBearerState;
        /// <summary>
        /// Timestamp of the last accepted statistics subpacket; 0 stands for no baseline and routes
        /// the next report to initialization.
        /// </summary>
        private double m_lastTimestampForPdcpDlStatistics;

        public EpsPdcpRadioBearerThroughputDownlinkComposer()
        {
            this.trackCurrentRadioBearerState = new Dictionary<int, double>();
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                new IComposerTask[]
                    {
                        this.BaseComposerTask,
                        ComposerTaskBuilder.Receive<QualcommLtePdcpDlStatistics>(
                            msg => msg.IsMessage(MessageIdentity.QualcommLtePdcpDlStatistics),
                            this.OnQualcommLtePdcpDlStatistics)
                    });
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPdcpRadioBearerThroughputDownlinkComposer();
        }

        /// <summary>
        /// All subpackets of a message share the timestamp from GetReportTimeStamp(msg), so after
        /// one statistics subpacket is handled the next sees a gap of 0 and ends the method; at
        /// most one statistics subpacket per message counts.
        /// </summary>
        private void OnQualcommLtePdcpDlStatistics(QualcommLtePdcpDlStatistics msg)
        {
            // Decoding and the header check happen only after the state checks pass; a failure in
            // any of them leaves baselines and timestamp untouched.
            if (this.LatestRadioTechnology.IsNotNullAndIsValid()
                && this.LatestRadioTechnology.Value == RadioTechnology.EvolvedUmtsTerrestrialRadioAccess
                && this.LatestEpsRrcState.IsNotNullAndIsValid()
                && this.LatestEpsRrcState.Value != EpsRrcStateValue.Idle
                && msg.TryDecodeMessage()
                && msg.OptionalQualcommLogrecordHeader != null)
            {
                foreach (IeLtePdcpLogSubpacketStructure logPacket in msg.Contents.SubPackets)
                {
                    if (logPacket.OptionalPdcpDlStatistics != null)
                    {
                        double currentTimestamp = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetReportTimeStamp(msg);
                        var currentStruct = logPacket.OptionalPdcpDlStatistics;

                        if (this.m_lastTimestampForPdcpDlStatistics != 0)
                        {
                            // Time since last packet
                            double difftimestamp = currentTimestamp - this.m_lastTimestampForPdcpDlStatistics;
                            if (difftimestamp <= 200)
                            {
                                // Ends the whole method before the timestamp update, so the
                                // following report is compared with the older timestamp and
                                // counters, over a longer interval.
                                return;
                            }

                            // A gap of 5000 or more emits nothing and only resets the stored byte
                            // counts to the current values.
                            if (difftimestamp < 5000)
                            {
                                var sessionThroughputMsDict_PdcpThr = new Dictionary<int, Throughput>();
                                for (int j = 0; j < currentStruct.RadioBearers.Count; j++)
                                {
                                    int radioBearer = System.Convert.ToInt32(
                                        currentStruct.RadioBearers[j].RadioBearerConfigurationIndex);

                                    uint currrC2 = currentStruct.RadioBearers[j].TotalNumberOfPdcpDataPduDataBytesReceived
                                                   + currentStruct.RadioBearers[j].TotalNumberOfPdcpControlPduDataBytesReceived
                                                   + currentStruct.RadioBearers[j].TotalNumberOfPdcpInvalidPdusBytes;

                                    if (this.trackCurrentRadioBearerState.ContainsKey(radioBearer))
                                    {
                                        // Subtracting the stored double from the uint counter
                                        // gives a double, so a counter that dropped gives a
                                        // negative difference; the new counter becomes the
                                        // baseline regardless.
                                        double diffC2 = currrC2 - this.trackCurrentRadioBearerState[radioBearer];
                                        this.trackCurrentRadioBearerState[radioBearer] = currrC2;

                                        var throughputInMs = Throughput.InvalidValue;
                                        // Zero or negative growth leaves InvalidValue. Example:
                                        // 2500 more bytes over a gap of 400 gives 2500 * 8 / 400 =
                                        // 50, tagged BitsPerSecond.
                                        if (diffC2 > 0)
                                        {
                                            double res = diffC2 * 8d / difftimestamp;
                                            throughputInMs = new Throughput(res, Unit.BitsPerSecond);
                                        }

                                        sessionThroughputMsDict_PdcpThr[radioBearer] = throughputInMs;
                                    }
                                    else
                                    {
                                        // A new bearer is given a baseline and an InvalidValue
                                        // entry, so it is still listed in this output.
                                        this.trackCurrentRadioBearerState[radioBearer] = currrC2;
                                        sessionThroughputMsDict_PdcpThr[radioBearer] = Throughput.InvalidValue;
                                    }
                                }

                                // Uses the message UtcTime, while the interval came from the
                                // report timestamp; bearers absent from this report are not
                                // listed.
                                this.Create(msg.UtcTime, sessionThroughputMsDict_PdcpThr);
                            }
                            else
                            {
                                for (int j = 0; j < currentStruct.RadioBearers.Count; j++)
                                {
                                    int radioBearer = System.Convert.ToInt32(currentStruct.RadioBearers[j].RadioBearerConfigurationIndex);
                                    this.trackCurrentRadioBearerState[radioBearer] = currentStruct.RadioBearers[j].TotalNumberOfPdcpDataPduDataBytesReceived
                                                   + currentStruct.RadioBearers[j].TotalNumberOfPdcpControlPduDataBytesReceived
                                                   + currentStruct.RadioBearers[j].TotalNumberOfPdcpInvalidPdusBytes;
                                }
                            }
                        }
                        else
                        {
                            // Uninitialized data. Associate current value(s) to radio bearer.
                            for (int j = 0; j < currentStruct.RadioBearers.Count; j++)
                            {
                                int radioBearer = System.Convert.ToInt32(currentStruct.RadioBearers[j].RadioBearerConfigurationIndex);
                                uint currrC2 = currentStruct.RadioBearers[j].TotalNumberOfPdcpDataPduDataBytesReceived
                                               + currentStruct.RadioBearers[j].TotalNumberOfPdcpControlPduDataBytesReceived
                                               + currentStruct.RadioBearers[j].TotalNumberOfPdcpInvalidPdusBytes;
                                this.trackCurrentRadioBearerState[radioBearer] = currrC2;
                            }
                        }

                        // Not reached after the early return above, only after one of the three
                        // branches.
                        this.m_lastTimestampForPdcpDlStatistics = currentTimestamp;
                    }
                }
            }
        }
    }
}
