/*
 * Derives the list of downlink RLC radio bearers from Qualcomm LTE RLC downlink statistics, next
 * to the shared base task, which is listed first in the Choice. A single timestamp field throttles
 * the work. The first message only records its report time. Later messages are read only once more
 * than 200 timestamp units have passed since the last recorded one. Each logical channel's
 * configuration index goes through QualcommUtility.ConvertQualcommRbIndex, and the collected list
 * is passed to CreateIfChanged, or CreateOutOfContext is called when the list is empty.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Qualcomm.Utility;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerProducerIdentity(ProducerIdentity.QCLTE)]
    [ComposerDependency(MessageIdentity.Qualcomm_Lte_Rlc_Dl_Statistics_Id)]
    public class EpsRlcRadioBearerIdDownlinkComposer : NORRIRA.Refinement.Shared.EpsRlcRadioBearerIdDownlinkComposer
    {
        #region Constructors (1)

        public EpsRlcRadioBearerIdDownlinkComposer()
        {

        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                    BaseComposerTask,
                    ComposerTaskBuilder.Receive<QualcommLteRlcDownlinkStatistics>(
                        msg => msg.IsMessage(MessageIdentity.Qualcomm_Lte_Rlc_Dl_Statistics_Id ),
                        OnQualcommLteRlcDownlinkStatistics));
        }
        #endregion Constructors
        #region Methods (2)

        protected override IComposer OnCreateDefault()
        {
            return new EpsRlcRadioBearerIdDownlinkComposer();
        }

        #endregion Methods

        #region Fields

        /// <summary>
        /// Holds the report time of the last message that got past the throttle, where zero means
        /// none yet. A message whose own report time is zero therefore makes the next message count
        /// as the first one too.
        /// </summary>
        private double lastTimestampForRlcDlStatistics = 0;

        #endregion Fields

        private void OnQualcommLteRlcDownlinkStatistics(QualcommLteRlcDownlinkStatistics msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            List<EpsRlcRadioBearerId> radioBearers = new List<EpsRlcRadioBearerId>();

            // On the first message the subpacket loop is skipped, so the list stays empty and the
            // message ends in CreateOutOfContext after its timestamp is stored.
            bool firstTimeExecut = lastTimestampForRlcDlStatistics == 0;

            double currentTimeStamp = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetReportTimeStamp(msg);

            double timeDifference = currentTimeStamp - lastTimestampForRlcDlStatistics;

            if (!firstTimeExecut)
            {
                // If there are no subpackets or every subpacket is null, the gap check below never
                // runs. The new timestamp is then stored and CreateOutOfContext follows.
                foreach (var subPacket in msg.Contents.SubPackets)
                {
                    if (subPacket != null)
                    {
                        // The gap check sits inside the loop, so it returns on the first non-null
                        // subpacket without storing the new timestamp, and gaps are always
                        // measured from the last accepted report. For example, with a last
                        // accepted time of 1000, reports at 1150 and 1250 give gaps of 150
                        // (ignored) and 250 (processed).
                        if (timeDifference <= 200)
                        {
                            return;
                        }

                        if (subPacket.OptionalDownlinkStatistics == null)
                        {
                            continue;
                        }

                        // Both statistics layouts carry the same per-channel index. Channels from
                        // every subpacket are appended in order, and duplicates are kept.
                        if (subPacket.OptionalDownlinkStatistics.OptionalVerLt3 != null)
                        {
                            foreach (var logicalChannels in subPacket.OptionalDownlinkStatistics.OptionalVerLt3.LogicalChannels)
                            {
                                radioBearers.Add(NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.ConvertQualcommRbIndex(logicalChannels.RadioBearerConfigurationIndex));
                            }
                        }
                        else if (subPacket.OptionalDownlinkStatistics.OptionalVer3 != null)
                        {
                            foreach (var logicalChannels in subPacket.OptionalDownlinkStatistics.OptionalVer3.LogicalChannels)
                            {
                                radioBearers.Add(NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.ConvertQualcommRbIndex(logicalChannels.RadioBearerConfigurationIndex));
                            }
                        }
                    }
                }
            }

            lastTimestampForRlcDlStatistics = currentTimeStamp;

            if (radioBearers.Count > 0)
            {
                CreateIfChanged(msg.UtcTime, radioBearers);
            }
            else
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
