/*
 * Maps downlink RLC AM extended statistics records to each radio bearer's downlink transfer mode.
 * A record that fails to decode, has no channel array, or cannot be read by the shared
 * radio-bearer helper is reported out of context. Otherwise the helper fills its
 * DownlinkTransferMode dictionary from the record, and that dictionary goes to the base class's
 * CreateIfChangedFromDictionary.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.Business;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Qualcomm.Utility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [ComposerProducerIdentity((NORRIRA.IdentityRepository.ProducerIdentity)((int)ProducerIdentity.Qualcomm))]
    [ComposerDependency((NORRIRA.IdentityRepository.InformationElementIdentity)((int)MessageIdentity.QualcommWcdmaLogrecordDlRlcAmStatisticsExtended))]
    public class WcdmaRlcRadioBearerDownlinkEntityDataModeComposer : global::NORRIRA.Refinement.Shared.WcdmaRlcRadioBearerDownlinkEntityDataModeComposer
    {
        protected override global::NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<QualcommDlRlcAmStatisticsExtended>(msg => msg.IsMessage(MessageIdentity.QualcommWcdmaLogrecordDlRlcAmStatisticsExtended), OnQualcommDlRlcAmStatisticsExtended),
                    base.BaseComposerTask
                );
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaRlcRadioBearerDownlinkEntityDataModeComposer();
        }

        void OnQualcommDlRlcAmStatisticsExtended(QualcommDlRlcAmStatisticsExtended msg)
        {
            if (!msg.TryDecodeMessage() || msg.DlRlcAmStatistics_LogicChanArray == null)
            {
                base.CreateOutOfContext(msg.UtcTime);
                return;
            }

            // GetValuesFromMessage must run before DownlinkTransferMode is read. The dictionary is
            // reached through the helper's type, not through this instance, and holds whatever the
            // helper last parsed.
            if (NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.RlcRadioBearerHelper.GetValuesFromMessage(msg))
            {
                base.CreateIfChangedFromDictionary(msg.UtcTime, NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.RlcRadioBearerHelper.DownlinkTransferMode);
            }
            else
            {
                base.CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
