using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Qualcomm.Utility;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;
using IfcMessageIdentities = NORRIRA.IdentityRepository.MessageIdentities;
using IdentityRepository = NORRIRA.IdentityRepository;
using PartialInformationElements = NORRIRA.InformationElement;
using DomainRefinement = NORRIRA.Domain.Refinement;
using DataModel = NORRIRA.DataModel;




namespace NORRIRA.Refinement.Qualcomm {
	// 18953_D101: Refine RLC TP
	// 2175_D109: Refine RLC TP using correct TS for zero blocks
    // Start of user code AdditionalClassAnnotations
    // End of user code
	[ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Qualcomm)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.eINFO_LTE_RLC_UL_STATS)]
	public class EpsRlcRadioBearerThroughputUplinkComposer : Shared.EpsRlcRadioBearerThroughputUplinkComposer {
		/// <summary>
		/// Last cumulative byte count seen per radio bearer; each new sample is subtracted from
		/// this baseline.
		/// </summary>
		private Dictionary<EpsRlcRadioBearerId, double> lastTotalBytesForRadioBearer;
		/// <summary>
		/// Log-record time in ms of the last accepted uplink subpacket. 0 means none yet: the first
		/// subpacket only records its time, and byte baselines start with the next one.
		/// </summary>
		private double lastTimestampForRlcUlStatistics;

		public EpsRlcRadioBearerThroughputUplinkComposer()
		{
			lastTotalBytesForRadioBearer = new Dictionary<EpsRlcRadioBearerId, double>();
		}

		protected override IComposerTask OnActivate() {
            // Start of user code OnActivate
			return ComposerTaskBuilder.Choice(
				BaseComposerTask,
				ComposerTaskBuilder.Receive<QualcommLteRlcUplinkStatistics>((msg) => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.eINFO_LTE_RLC_UL_STATS), OnQualcommLteRlcUplinkStatistics)
			);
            // End of user code
		}

        // Start of user code AdditionalMethods

        private void OnQualcommLteRlcUplinkStatistics(QualcommLteRlcUplinkStatistics msg)
        {
            // Only LTE in a non-idle RRC state is measured. Anything else, or a record that fails
            // to decode or lacks a header, is dropped without touching the stored baselines or
            // timestamp.
            if (!LatestRadioTechnology.IsNotNullAndIsValid() || LatestRadioTechnology.Value != IdentityRepository.RadioTechnology.LTE || !LatestEpsRrcState.IsNotNullAndIsValid() || LatestEpsRrcState.Value == EpsRrcStateValue.Idle || !msg.TryDecodeMessage() || msg.OptionalQualcommLogrecordHeader == null)
                return;

            // Deltas use the log-record header time in ms; msg.UtcTime only stamps the output.
            var timestamp = ExtendsQualcommTimestamp.TimestampToMilliseconds(msg.OptionalQualcommLogrecordHeader.Timestamp);

            foreach (var subPacket in msg.Contents.SubPackets)
            {
                if (subPacket?.OptionalUplinkStatistics != null)
                {
                    var ulStatisticsSubpacket = subPacket.OptionalUplinkStatistics;

                    // We need a previous value to use for deltas
                    if (lastTimestampForRlcUlStatistics != 0)
                    {
                        // A sample 200 ms or less after the last accepted one returns from the
                        // whole message, not just this subpacket. The reference time is left
                        // unchanged, so the gap keeps growing until it passes 200 ms.
                        var timeDelta = timestamp - lastTimestampForRlcUlStatistics;

                        // ignore this message
                        if (timeDelta <= 200)
                            return;

                        // A gap of 5 s or more is reported out of context; the timestamp still
                        // moves on, and byte baselines are dropped so the next sample sets them.
                        if (timeDelta < 5000)
                        {

                            Dictionary<EpsRlcRadioBearerId, Throughput> rbIdThroughputs = new Dictionary<EpsRlcRadioBearerId, Throughput>();

                            foreach (var groupElement in ulStatisticsSubpacket.LogicalChannels)
                            {
                                var id = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.ConvertQualcommRbIndex(groupElement.RadioBearerConfigurationIndex);

                                var newBytes = groupElement.NumberOfNewDataPduBytesTransmittedIncludingRlcHeaders;
                                var controlBytes = groupElement.NumberOfRlcControlPduBytesTransmitted;
                                var retransmittedBytes = groupElement.NumberOfPduBytesRetransmitted;

                                // The counters are cumulative, so this is the running total of
                                // new, control and retransmitted bytes, not the amount for this
                                // interval.
                                double totalBytesThisInterval = newBytes + controlBytes + retransmittedBytes;

                                // A bearer yields throughput only if it is in the current uplink
                                // bearer set and already has a baseline; otherwise this sample
                                // becomes its baseline.
                                if (LatestEpsRlcRadioBearerIdUplink.IsNotNullAndInContext() &&
                                    LatestEpsRlcRadioBearerIdUplink.Value.Contains(id) &&
                                    lastTotalBytesForRadioBearer.ContainsKey(id))
                                {

                                    var newBytesInInterval = totalBytesThisInterval - lastTotalBytesForRadioBearer[id];
                                    // The baseline moves on even when the delta is zero or
                                    // negative, so after a counter drop the next interval is
                                    // measured from the lower value.
                                    lastTotalBytesForRadioBearer[id] = totalBytesThisInterval;

                                    Throughput throughput = Throughput.InvalidValue;

                                    // Zero or negative growth reports InvalidValue rather than 0.
                                    if (newBytesInInterval > 0)
                                    {
                                        // Bytes per ms times 8 gives kbit/s: 12,500 bytes over
                                        // 1,000 ms is 100 kbit/s.
                                        var bps = (newBytesInInterval * 8.0) / timeDelta; // (bits)/(ms) == (kbits)/(s) = kbits/s
                                        throughput = new Throughput(bps, DataModel.Unit.KilobitsPerSecond);
                                    }

                                    rbIdThroughputs[id] = throughput;
                                }
                                else
                                {
                                    // Set initial value for this radio bearer
                                    lastTotalBytesForRadioBearer[id] = totalBytesThisInterval;
                                }

                            }

                            // Nothing is emitted when no in-context bearer had a baseline.
                            if (rbIdThroughputs.Count > 0)
                            {
                                CreateFromDictionary(msg.UtcTime, rbIdThroughputs);
                            }

                        }
                        else
                        {
                            lastTotalBytesForRadioBearer.Clear();
                            CreateOutOfContext(msg.UtcTime);
                        }
                    }
                    // Setting this value allows us to use the next value to calculate the throughput
                    lastTimestampForRlcUlStatistics = timestamp;
                }
            }
        }

        // End of user code

		protected override DomainRefinement.IComposer OnCreateDefault() {
            // Start of user code OnCreateDefault
			return new EpsRlcRadioBearerThroughputUplinkComposer();
            // End of user code
		}

		// Start of user code AdditionalClassMembers
		// End of user code
	}
}
