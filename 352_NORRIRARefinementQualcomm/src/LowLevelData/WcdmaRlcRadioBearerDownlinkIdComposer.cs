/*
 * Reports the list of downlink RLC channel ids carried in each decoded DL RLC AM extended
 * statistics record, passing them to the base class's CreateIfChanged.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Refinement.Shared;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [ComposerProducerIdentity((NORRIRA.IdentityRepository.ProducerIdentity)((int)ProducerIdentity.Qualcomm))]
    [ComposerDependency((NORRIRA.IdentityRepository.InformationElementIdentity)((int)MessageIdentity.QualcommWcdmaLogrecordDlRlcAmStatisticsExtended))]
    public class WcdmaRlcRadioBearerDownlinkIdComposer : global::NORRIRA.Refinement.Shared.WcdmaRlcRadioBearerDownlinkIdComposer
    {
        protected override global::NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommDlRlcAmStatisticsExtended>(msg => msg.IsMessage(MessageIdentity.QualcommWcdmaLogrecordDlRlcAmStatisticsExtended),
                                                                               OnQualcommDlRlcAmStatisticsExtended),
                base.SharedComposerTask
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaRlcRadioBearerDownlinkIdComposer();
        }

        void OnQualcommDlRlcAmStatisticsExtended(QualcommDlRlcAmStatisticsExtended msg)
        {
            // Unlike the other composers here, a failed decode or a missing array produces no
            // output at all rather than an out-of-context result.
            if (!msg.TryDecodeMessage() || msg.DlRlcAmStatistics_LogicChanArray == null)
            {
                return;
            }

            // Ids keep the array order and duplicates are not removed, so channels listed as 3, 1,
            // 3 yield [3, 1, 3].
            List<byte> channelIdArray = msg.DlRlcAmStatistics_LogicChanArray.Select(channelId => channelId.LogDataDlRlcId).ToList();
            // A present but empty array is the only path to an out-of-context result.
            if (channelIdArray.Count > 0)
            {
                base.CreateIfChanged(msg.UtcTime, channelIdArray);
            }
            else
            {
                base.CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
