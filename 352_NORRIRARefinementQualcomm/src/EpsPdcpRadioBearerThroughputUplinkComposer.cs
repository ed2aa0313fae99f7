/*
 * Turns cumulative PDCP byte counters from uplink statistics reports into one throughput value per
 * radio bearer, but only while the latest radio technology is E-UTRA and the EPS RRC state is
 * valid and not Idle. Two pieces of state persist between messages: the last counter per bearer
 * index and the report timestamp of the last accepted report. A report arriving more than 200 and
 * less than 5000 timestamp units after the previous one yields a per-bearer dictionary passed to
 * Create. The first report, and any report after a longer gap, only record baselines.
 */
namespace NORRIRA.Refinement.Qualcomm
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
    [ComposerDependency(MessageIdentity.QualcommLtePdcpUlStatistics)]
    public class EpsPdcpRadioBearerThroughputUplinkComposer : NORRIRA.Refinement.Shared.EpsPdcpRadioBearerThroughputUplinkComposer
    {
        /// <summary>
        /// Last counter per bearer, keyed by RadioBearerConfigurationIndex; entries are added or
        /// overwritten but never removed, so a bearer absent from some reports keeps its old
        /// baseline.
        /// </summary>
        private Dictionary<int, double> trackCurrentRadioBearerState;
        /// <summary>
        /// Report timestamp of the last accepted statistics subpacket; 0 means no baseline yet and
        /// sends the next report down the initialization branch.
        /// </summary>
        private double m_lastTimestampForPdcpUlStatistics;

        public EpsPdcpRadioBearerThroughputUplinkComposer()
        {
            this.trackCurrentRadioBearerState = new Dictionary<int, double>();
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                new IComposerTask[]
                    {
                        this.BaseComposerTask,
                        ComposerTaskBuilder.Receive<QualcommLtePdcpUlStatistics>(
                            msg => msg.IsMessage(MessageIdentity.QualcommLtePdcpUlStatistics),
                            this.OnQualcommLtePdcpUlStatistics)
                    });
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPdcpRadioBearerThroughputUplinkComposer();
        }

        /// <summary>
        /// GetReportTimeStamp takes only the message, so all subpackets of one message share a
        /// timestamp: once the first statistics subpacket is handled, a second one sees a gap of 0
        /// and the method returns, so at most one statistics subpacket per message is used.
        /// </summary>
        private void OnQualcommLtePdcpUlStatistics(QualcommLtePdcpUlStatistics msg)
        {
            // Reports outside E-UTRA, in Idle, or before both values are known are dropped without
            // touching the stored state.
            if (this.LatestRadioTechnology.IsNotNullAndIsValid()
                && this.LatestRadioTechnology.Value == RadioTechnology.EvolvedUmtsTerrestrialRadioAccess
                && this.LatestEpsRrcState.IsNotNullAndIsValid()
                && this.LatestEpsRrcState.Value != EpsRrcStateValue.Idle)
            {
                if (!msg.TryDecodeMessage())
                {
                    return;
                }

                foreach (IeLtePdcpLogSubpacketStructure logPacket in msg.Contents.SubPackets)
                {
                    if (logPacket.OptionalPdcpUlStatistics != null)
                    {
                        double currentTimestamp = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetReportTimeStamp(msg);
                        var currentStruct = logPacket.OptionalPdcpUlStatistics;

                        if (this.m_lastTimestampForPdcpUlStatistics != 0)
                        {
                            // Time since last packet
                            double difftimestamp = currentTimestamp - this.m_lastTimestampForPdcpUlStatistics;
                            // This return leaves the whole method and skips the timestamp update
                            // below, so the next report is measured against the older timestamp
                            // and counters, over an interval longer than 200.
                            if (difftimestamp <= 200)
                            {
                                return;
                            }

                            // A gap of 5000 or more emits nothing and takes the current counts
                            // as the new baselines.
                            if (difftimestamp < 5000)
                            {
                                var sessionThroughputMsDict_PdcpThr = new Dictionary<int, Throughput>();
                                for (int j = 0; j < currentStruct.RadioBearers.Count; j++)
                                {
                                    int radioBearer = System.Convert.ToInt32(
                                        currentStruct.RadioBearers[j].RadioBearerConfigurationIndex);

                                    uint currrC2 = currentStruct.RadioBearers[j].TotalNumberOfPdcpDataPduDataBytesTransmitted
                                                   + currentStruct.RadioBearers[j].TotalNumberOfPdcpControlPduDataBytesTransmitted
-                                                  currentStruct.RadioBearers[j].TotalNumberOfPdcpSdusDiscardedTimerDiscard;

                                    if (this.trackCurrentRadioBearerState.ContainsKey(radioBearer))
                                    {
                                        // A uint minus the stored double gives a double, so a
                                        // counter below its baseline yields a negative difference;
                                        // the baseline is replaced either way.
                                        double diffC2 = currrC2 - this.trackCurrentRadioBearerState[radioBearer];
                                        this.trackCurrentRadioBearerState[radioBearer] = currrC2;

                                        var throughputInMs = Throughput.InvalidValue;
                                        // Only growth gives a value, and a zero or negative
                                        // difference reports InvalidValue. Example: 1500 more
                                        // bytes over a gap of 300 gives 1500 * 8 / 300 = 40,
                                        // tagged BitsPerSecond.
                                        if (diffC2 > 0)
                                        {
                                            double res = diffC2 * 8d / difftimestamp;
                                            throughputInMs = new Throughput(res, Unit.BitsPerSecond);
                                        }

                                        sessionThroughputMsDict_PdcpThr[radioBearer] = throughputInMs;
                                    }
                                    else
                                    {
                                        // A bearer first seen here gets its baseline now and an
                                        // InvalidValue entry, so it still appears in this output.
                                        this.trackCurrentRadioBearerState[radioBearer] = currrC2;
                                        sessionThroughputMsDict_PdcpThr[radioBearer] = Throughput.InvalidValue;
                                    }
                                }

                                // Stamped with the message UtcTime, not the report timestamp used
                                // for the interval; only bearers in this report are listed.
                                this.Create(msg.UtcTime, sessionThroughputMsDict_PdcpThr);
                            }
                            else
                            {
                                for (int j = 0; j < currentStruct.RadioBearers.Count; j++)
                                {
                                    int radioBearer = System.Convert.ToInt32(currentStruct.RadioBearers[j].RadioBearerConfigurationIndex);
                                    this.trackCurrentRadioBearerState[radioBearer] = currentStruct.RadioBearers[j].TotalNumberOfPdcpDataPduDataBytesTransmitted
                                                   + currentStruct.RadioBearers[j].TotalNumberOfPdcpControlPduDataBytesTransmitted
                                                   - currentStruct.RadioBearers[j].TotalNumberOfPdcpSdusDiscardedTimerDiscard;
                                }
                            }
                        }
                        else
                        {
                            // Uninitialized data. Associate current value(s) to radio bearer.
                            for (int j = 0; j < currentStruct.RadioBearers.Count; j++)
                            {
                                int radioBearer = System.Convert.ToInt32(currentStruct.RadioBearers[j].RadioBearerConfigurationIndex);
                                uint currrC2 = currentStruct.RadioBearers[j].TotalNumberOfPdcpDataPduDataBytesTransmitted
                                               + currentStruct.RadioBearers[j].TotalNumberOfPdcpControlPduDataBytesTransmitted
-                                              currentStruct.RadioBearers[j].TotalNumberOfPdcpSdusDiscardedTimerDiscard;
                                this.trackCurrentRadioBearerState[radioBearer] = currrC2;
                            }
                        }

                        // Runs after the initialization, long-gap and computing branches, but not
                        // after the early return.
                        this.m_lastTimestampForPdcpUlStatistics = currentTimestamp;
                    }
                }
            }
        }
    }
}
