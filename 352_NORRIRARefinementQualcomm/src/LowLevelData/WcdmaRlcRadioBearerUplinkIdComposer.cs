/*
 * Turns the same three uplink RLC AM statistics messages into records listing uplink RLC channel
 * ids. Each decoded message goes to one handler that collects LogDataUlRlcId from every logical
 * channel entry and passes the list on, or reports out of context when the list is empty. A
 * decoded version-1 message sets a flag that makes later version-2 messages be skipped.
 */
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [ComposerDependency(MessageIdentity.QualcommWcdmaLogrecordUlRlcAmStatisticsExtended_Version1)]
    [ComposerDependency((MessageIdentity)16696)]
    [ComposerDependency(MessageIdentity.UlRlcAmStatisticsExtended)]
    [ComposerProducerIdentity(ProducerIdentity.QualCommMessageComposer)]
    public class WcdmaRlcRadioBearerUplinkIdComposer : Shared.WcdmaRlcRadioBearerUplinkIdComposer
    {
        /// <summary>
        /// Set only by a successfully decoded version-1 message and never reset for this instance.
        /// </summary>
        private bool receivedUlRlcAmStatisticsExtendedVer1;

        /// <summary>
        /// The inherited shared task is offered as the last alternative next to the three message
        /// receivers.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return
                ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<QualcommUlRlcAmStatisticsExtended>(
                        msg => msg.IsMessage(MessageIdentity.UlRlcAmStatisticsExtended),
                        OnQualcommUlRlcAmStatisticsExtended),
                    ComposerTaskBuilder.Receive<QualcommUlRlcAmStatisticsExtendedVersion1>(
                        msg => msg.IsMessage(MessageIdentity.QualcommWcdmaLogrecordUlRlcAmStatisticsExtended_Version1),
                        OnQualcommUlRlcAmStatisticsExtendedVersion1),
                    ComposerTaskBuilder.Receive<QualcommUlRlcAmStatisticsVersion2>(
                        msg => msg.IsMessage((MessageIdentity)16696),
                        OnQualcommUlRlcAmStatisticsVersion2),
                    SharedComposerTask);
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new WcdmaRlcRadioBearerUplinkIdComposer();
        }

        private void OnQualcommUlRlcAmStatisticsExtendedVersion1(QualcommUlRlcAmStatisticsExtendedVersion1 msg)
        {
            // A failed decode leaves the flag unchanged, so version-2 messages are still used.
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
            // This check comes before decoding, so version-2 messages are skipped without being
            // decoded once version-1 data has arrived.
            if (receivedUlRlcAmStatisticsExtendedVer1)
            {
                return;
            }

            if (!msg.TryDecodeMessage())
            {
                return;
            }

            OnQualcommUlRlcAmStatisticsContents(msg.UtcTime, msg.contents);
        }

        private void OnQualcommUlRlcAmStatisticsContents(UtcTime time, IeQ_UlRlcAmStatisticsContents content)
        {
            // A null array emits nothing, while an empty array leads to an out-of-context record
            // below.
            if (content.UlRlcAmStatistics_LogicChanArray == null)
                return;

            // The ids keep array order, so entries with ids 5 and 7 give the list [5, 7].
            var channelIds =
                content.UlRlcAmStatistics_LogicChanArray.Select(channelId => channelId.LogDataUlRlcId).ToList();
            // Only a non-empty id list reaches CreateIfChanged.
            if (channelIds.Count > 0)
                CreateIfChanged(time, channelIds);
            else
                CreateOutOfContext(time);
        }
    }
}
