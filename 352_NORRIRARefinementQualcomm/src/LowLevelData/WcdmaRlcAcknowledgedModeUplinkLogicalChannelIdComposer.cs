/*
 * Derives the uplink RLC acknowledged-mode logical channel ids from three kinds of Qualcomm uplink
 * RLC AM statistics messages. OnActivate sets up one receive branch for each message kind, plus
 * the base class's shared task as a further branch. Each branch decodes its message and passes the
 * time and contents to one common handler. That handler collects up to four channel ids and hands
 * them to the base class. One flag links the branches: once a Version1 extended message decodes,
 * messages with identity 16696 are dropped.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency((MessageIdentity)16696)]
    [ComposerDependency(MessageIdentity.UlRlcAmStatisticsExtended)]
    [ComposerDependency(MessageIdentity.QualcommWcdmaLogrecordUlRlcAmStatisticsExtended_Version1)]
    public class WcdmaRlcAcknowledgedModeUplinkLogicalChannelIdComposer : NORRIRA.Refinement.Shared.WcdmaRlcAcknowledgedModeUplinkLogicalChannelIdComposer
    {
        /// <summary>
        /// Set when a Version1 extended message decodes and never reset, so from then on
        /// OnQualcommUlRlcAmStatisticsVersion2 ignores its messages. A new instance from
        /// OnCreateDefault starts with the flag false.
        /// </summary>
        private bool receivedUlRlcAmStatisticsExtendedVer1;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<QualcommUlRlcAmStatisticsExtended>
                (
                    msg => msg.IsMessage(MessageIdentity.UlRlcAmStatisticsExtended),
                    OnQualcommUlRlcAmStatisticsExtended
                ),
                ComposerTaskBuilder.Receive<QualcommUlRlcAmStatisticsExtendedVersion1>
                (
                    msg => msg.IsMessage(MessageIdentity.QualcommWcdmaLogrecordUlRlcAmStatisticsExtended_Version1),
                    OnQualcommUlRlcAmStatisticsExtendedVersion1
                ),
                ComposerTaskBuilder.Receive<QualcommUlRlcAmStatisticsVersion2>
                (
                    msg => msg.IsMessage((MessageIdentity)16696),
                    OnQualcommUlRlcAmStatisticsVersion2
                ),
                SharedComposerTask
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaRlcAcknowledgedModeUplinkLogicalChannelIdComposer();
        }

        private void OnQualcommUlRlcAmStatisticsExtendedVersion1(QualcommUlRlcAmStatisticsExtendedVersion1 msg)
        {
            if (msg.TryDecodeMessage())
            {
                receivedUlRlcAmStatisticsExtendedVer1 = true;
                OnQualcommUlRlcAmStatisticsContents(msg.UtcTime, msg.contents);
            }
        }

        private void OnQualcommUlRlcAmStatisticsExtended(QualcommUlRlcAmStatisticsExtended msg)
        {
            if (msg.TryDecodeMessage())
            {
                OnQualcommUlRlcAmStatisticsContents(msg.UtcTime, msg.contents);
            }
        }

        private void OnQualcommUlRlcAmStatisticsVersion2(QualcommUlRlcAmStatisticsVersion2 msg)
        {
            // Once Version1 data has been seen, this message is skipped without even being
            // decoded.
            if (!receivedUlRlcAmStatisticsExtendedVer1)
            {
                if (msg.TryDecodeMessage())
                {
                    OnQualcommUlRlcAmStatisticsContents(msg.UtcTime, msg.contents);
                }
            }
        }

        private void OnQualcommUlRlcAmStatisticsContents(UtcTime time, IeQ_UlRlcAmStatisticsContents content)
        {
            // A null channel array produces no output at all, while an empty but non-null array
            // falls through to CreateOutOfContext.
            if (content.UlRlcAmStatistics_LogicChanArray != null)
            {
                List<byte> channels = new List<byte>();

                foreach (IeUlRlcAm_LogicChannel logicalChannel in content.UlRlcAmStatistics_LogicChanArray)
                {
                    channels.Add(logicalChannel.LogDataUlRlcId);

                    // Only the first four channels in array order are kept; for example, a
                    // six-channel array yields the ids of its first four channels and the last two
                    // are dropped.
                    if (channels.Count == 4)
                        break;
                }

                if (channels.Count > 0)
                    CreateIfChanged(time, channels);
                else
                    CreateOutOfContext(time);
            }
        }
    }
}
