/*
 * Computes per-bearer downlink RLC throughput in kbit/s from the cumulative byte counters in
 * Qualcomm LTE RLC downlink statistics reports. The handler acts only while the latest radio
 * technology is LTE, the RRC state is valid and not idle, and the report decodes with a log record
 * header. Otherwise nothing changes, including the stored timestamp. The gap since the previous
 * accepted report goes to UpdateEpsRlcRadioBearerThroughputDownlink, which turns each bearer's
 * byte growth into a rate and keeps per-bearer totals for the next call. Each accepted report that
 * is not dropped ends in either CreateFromDictionary or CreateOutOfContext.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Qualcomm.Utility;
using static NORRIRA.Refinement.Qualcomm.QualcommReportTiming;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.Qualcomm_Lte_Rlc_Dl_Statistics_Id)]
    public class EpsRlcRadioBearerThroughputDownlinkComposer : Shared.EpsRlcRadioBearerThroughputDownlinkComposer
    {
	    #region Fields

        /// <summary>
        /// Last summed byte count per bearer id. A bearer needs an entry here before a rate can be
        /// computed for it. Cleared when reports go stale.
        /// </summary>
        private Dictionary<EpsRlcRadioBearerId, double> lastTotalBytesForRadioBearer;

		/// <summary>
		/// Header timestamp in milliseconds of the last accepted report; zero means none yet.
		/// </summary>
		private double lastTimestampForRlcDlStatistics;
		
	    #endregion

        #region Constructors

        public EpsRlcRadioBearerThroughputDownlinkComposer()
        {
            lastTotalBytesForRadioBearer = new Dictionary<EpsRlcRadioBearerId, double>();
        }

        #endregion

        #region Overridden methods.

        protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				BaseComposerTask,
				ComposerTaskBuilder.Receive<QualcommLteRlcDownlinkStatistics>(msg => msg.IsMessage(MessageIdentity.Qualcomm_Lte_Rlc_Dl_Statistics_Id), OnQualcommLteRlcDownlinkStatistics));
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsRlcRadioBearerThroughputDownlinkComposer();
        }


        #endregion

        #region Private methods

        private void OnQualcommLteRlcDownlinkStatistics(QualcommLteRlcDownlinkStatistics msg)
        {
            // Decoding happens only after the state checks pass, because the conditions are
            // evaluated left to right.
            if (LatestRadioTechnology.IsNotNullAndIsValid() && LatestRadioTechnology.Value == RadioTechnology.Lte
                && LatestEpsRrcState.IsNotNullAndIsValid() && LatestEpsRrcState.Value != EpsRrcStateValue.Idle
                && msg.TryDecodeMessage() && msg.OptionalQualcommLogrecordHeader != null)
            {
                var throughputDictionary = new Dictionary<EpsRlcRadioBearerId, Throughput>();

                // The log record header timestamp, converted to milliseconds, is both the
                // reference for the next report and the basis of the gap.
                var submsgTimestamp = ExtendsQualcommTimestamp.TimestampToMilliseconds(msg.OptionalQualcommLogrecordHeader.Timestamp);

                // Despite its name, this is the gap since the previous report, and it is the
                // divisor of the rate below. On the first report it equals the whole timestamp but
                // is not used.
                double milliseconds = submsgTimestamp - this.lastTimestampForRlcDlStatistics;

                if (this.lastTimestampForRlcDlStatistics != 0 )
                { 

                    if ( milliseconds < MessageAvailabilitySupervisionTime )
                    {
                        return;
                    }

                    if (milliseconds < StaleMessageTimeout )
                    {
                        foreach (var logSubpacket in msg.Contents.SubPackets)
                        {
                            if(logSubpacket != null)
                            {
                                if(logSubpacket.OptionalDownlinkStatistics != null)
                                {                
                                    UpdateEpsRlcRadioBearerThroughputDownlink(logSubpacket.OptionalDownlinkStatistics, milliseconds, throughputDictionary);                             
                                }
                            }
                        }
                    }
                    else
                    {
                        // After a gap at or past the stale timeout, the stored totals would span
                        // that whole interval. Every bearer must therefore be seeded again before
                        // it yields a rate.
                        this.lastTotalBytesForRadioBearer.Clear();
                    }
               }

               // Also set for first and stale reports, so the next gap is measured from here.
               this.lastTimestampForRlcDlStatistics = submsgTimestamp;

               // A first report, a stale one, or one where every bearer was only seeded leaves
               // this empty and gives an out of context value. So the earliest rate comes from the
               // third accepted report: the first primes the timestamp, the second seeds the byte
               // totals, and the third yields a rate.
               if (throughputDictionary.Count > 0)
               {
                   CreateFromDictionary(msg.UtcTime, throughputDictionary);
               }
               else
               {
                   CreateOutOfContext(msg.UtcTime);
               }
            }
        }

        /// <summary>
        /// Fills throughputDictionary from one subpacket, reading the pre-version-3 layout if
        /// present and otherwise version 3, with the same rule for both. A bearer gets a rate only
        /// if it is in the latest in-context downlink bearer id list and already has a stored
        /// total. Otherwise its total is only stored for the next call.
        /// </summary>
        private void UpdateEpsRlcRadioBearerThroughputDownlink(IeLteRlcDlStatisticsSubpacket statistics, double milliseconds, Dictionary<EpsRlcRadioBearerId, Throughput> throughputDictionary)
        {
            if (statistics.OptionalVerLt3 != null)
            {
                foreach (var logicalChannel in statistics.OptionalVerLt3.LogicalChannels)
                {
                    var id = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.ConvertQualcommRbIndex(logicalChannel.RadioBearerConfigurationIndex);
                    var totalRlcDataPdusInBytesReceived = logicalChannel.TotalRlcDataPdusInBytesReceived;
                    var numberOfRlcStatusPdusReceivedInBytesForwardedToUplink = logicalChannel.NumberOfRlcStatusPdusReceivedInBytesForwardedToUplink;
                    var numberOfInvalidPduInBytesReceived = logicalChannel.NumberOfInvalidPduInBytesReceived;
                    // The three counters are summed into one running byte total for the bearer.
                    double sum = totalRlcDataPdusInBytesReceived + numberOfRlcStatusPdusReceivedInBytesForwardedToUplink + numberOfInvalidPduInBytesReceived;

                    if (LatestEpsRlcRadioBearerIdDownlink.IsNotNullAndInContext() && LatestEpsRlcRadioBearerIdDownlink.Value.Contains(id) && lastTotalBytesForRadioBearer.ContainsKey(id))
                    {
                        var lastSumForId = lastTotalBytesForRadioBearer[id];
                        var delta = sum - lastSumForId;

                        // Stored before the sign check, so a counter that did not grow still
                        // becomes the new baseline.
                        lastTotalBytesForRadioBearer[id] = sum;

                        if (delta > 0)
                        {
                            // Bytes times 8 over milliseconds gives kbit/s. Example: growth of
                            // 125000 bytes over 1000 ms gives 1000000 bits / 1000 = 1000 kbit/s.
                            var kbitsPerSecond = (delta * 8) / milliseconds;
                            throughputDictionary[id] = new Throughput(kbitsPerSecond, Unit.KiloBitsPerSecond);
                        }
                        else
                        {
                            // Zero or negative growth yields InvalidValue instead of a rate.
                            throughputDictionary[id] = Throughput.InvalidValue;
                        }
                    }
                    else
                    {
                        // Seeds the total. A bearer that is not in the current id list is still
                        // tracked, so it can yield a rate once it is listed.
                        lastTotalBytesForRadioBearer[id] = sum;
                    }
                }
            }
            else if (statistics.OptionalVer3 != null)
            {
                // Same rule as the pre-version-3 branch, applied to the version 3 channel layout.
                foreach (var logicalChannel in statistics.OptionalVer3.LogicalChannels)
                {
                    var id = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.ConvertQualcommRbIndex(logicalChannel.RadioBearerConfigurationIndex);
                    var totalRlcDataPdusInBytesReceived = logicalChannel.TotalRlcDataPdusInBytesReceived;
                    var numberOfRlcStatusPdusReceivedInBytesForwardedToUplink = logicalChannel.NumberOfRlcStatusPdusReceivedInBytesForwardedToUplink;
                    var numberOfInvalidPduInBytesReceived = logicalChannel.NumberOfInvalidPduInBytesReceived;
                    double sum = totalRlcDataPdusInBytesReceived + numberOfRlcStatusPdusReceivedInBytesForwardedToUplink + numberOfInvalidPduInBytesReceived;

                    if (LatestEpsRlcRadioBearerIdDownlink.IsNotNullAndInContext() && LatestEpsRlcRadioBearerIdDownlink.Value.Contains(id) && lastTotalBytesForRadioBearer.ContainsKey(id))
                    {
                        var lastSumForId = lastTotalBytesForRadioBearer[id];
                        var delta = sum - lastSumForId;

                        lastTotalBytesForRadioBearer[id] = sum;

                        if (delta > 0)
                        {
                            var kbitsPerSecond = (delta * 8) / milliseconds;
                            throughputDictionary[id] = new Throughput(kbitsPerSecond, Unit.KiloBitsPerSecond);
                        }
                        else
                        {
                            throughputDictionary[id] = Throughput.InvalidValue;
                        }

                    }
                    else
                    {
                        lastTotalBytesForRadioBearer[id] = sum;
                    }
                }
            }
        }

        #endregion
    }
}
