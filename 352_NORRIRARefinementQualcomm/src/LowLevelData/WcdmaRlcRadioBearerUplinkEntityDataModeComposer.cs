/*
 * Turns uplink RLC AM statistics log messages into uplink transfer mode records for WCDMA radio
 * bearers. Three message kinds are received, and each one that decodes goes to a common handler.
 * That handler lets a shared helper extract values, then passes the helper's uplink transfer mode
 * dictionary on, or reports out of context when extraction fails. Once an extended version-1
 * message has decoded, a flag makes this instance skip version-2 messages from then on.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.InformationElement.LowLevelData;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Qualcomm.Utility;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [ComposerDependency((MessageIdentity)16696)]
    [ComposerDependency(MessageIdentity.QualcommWcdmaLogrecordUlRlcAmStatisticsExtended_Version1)]
    [ComposerDependency(MessageIdentity.UlRlcAmStatisticsExtended)]
    [ComposerProducerIdentity(ProducerIdentity.QualCommMessageComposer)]
    public class WcdmaRlcRadioBearerUplinkEntityDataModeComposer : Shared.WcdmaRlcRadioBearerUplinkEntityDataModeComposer
    {
        /// <summary>
        /// Set only after a version-1 message decodes, and never cleared, so one such message turns
        /// off version-2 handling for the rest of this instance's life.
        /// </summary>
        private bool receivedUlRlcAmStatisticsExtendedVer1;

        /// <summary>
        /// Each receiver checks the message identity before its handler runs, and the inherited
        /// base task is the last alternative in the choice.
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
                    BaseComposerTask);
        }


        /// <summary>
        /// A fresh instance starts with the version-1 flag false.
        /// </summary>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new WcdmaRlcRadioBearerUplinkEntityDataModeComposer();
        }

        private void OnQualcommUlRlcAmStatisticsExtendedVersion1(QualcommUlRlcAmStatisticsExtendedVersion1 msg)
        {
            // A failed decode leaves the flag as it was and emits nothing.
            if (msg.TryDecodeMessage())
            {
                receivedUlRlcAmStatisticsExtendedVer1 = true;
                OnQualcommUlRlcAmStatisticsContents(msg.UtcTime, msg.contents);
            }
        }

        private void OnQualcommUlRlcAmStatisticsExtended(QualcommUlRlcAmStatisticsExtended msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            OnQualcommUlRlcAmStatisticsContents(msg.UtcTime, msg.contents);
        }

        private void OnQualcommUlRlcAmStatisticsVersion2(QualcommUlRlcAmStatisticsVersion2 msg)
        {
            // Version-2 data counts only while no version-1 message has decoded; after that it is
            // dropped without decoding.
            if (!receivedUlRlcAmStatisticsExtendedVer1)
            {
                if (!msg.TryDecodeMessage())
                {
                    return;
                }

                OnQualcommUlRlcAmStatisticsContents(msg.UtcTime, msg.contents);
            }
        }

        private void OnQualcommUlRlcAmStatisticsContents(UtcTime time, IeQ_UlRlcAmStatisticsContents content)
        {
            // A null channel array yields no record at all, not even an out-of-context one.
            if (content.UlRlcAmStatistics_LogicChanArray == null)
                return;

            // A true result from GetValuesFromMessage means the helper's UplinkTransferMode is
            // filled from this content and handed to CreateIfChangedFromDictionary; a false result
            // produces an out-of-context record instead.
            if (NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.RlcRadioBearerHelper.GetValuesFromMessage(content))
                CreateIfChangedFromDictionary(time, NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.RlcRadioBearerHelper.UplinkTransferMode);
            else
                CreateOutOfContext(time);
        }
    }
}
