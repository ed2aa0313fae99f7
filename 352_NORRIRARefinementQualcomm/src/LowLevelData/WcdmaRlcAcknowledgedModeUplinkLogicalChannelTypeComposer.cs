/*
 * Maps each uplink RLC acknowledged-mode logical channel id to its channel type, using the same
 * three Qualcomm uplink statistics messages as the id composer. Each receive branch decodes its
 * message and sends the contents to one handler. That handler merges the channel types into a
 * dictionary kept across messages and passes the whole dictionary to the base class's
 * CreateIfChangedFromDictionary. As with the id composer, once a Version1 extended message
 * decodes, all later messages with identity 16696 are ignored.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency((MessageIdentity)16696)]
    [ComposerDependency(MessageIdentity.UlRlcAmStatisticsExtended)]
    [ComposerDependency(MessageIdentity.QualcommWcdmaLogrecordUlRlcAmStatisticsExtended_Version1)]
    public class WcdmaRlcAcknowledgedModeUplinkLogicalChannelTypeComposer : NORRIRA.Refinement.Shared.WcdmaRlcAcknowledgedModeUplinkLogicalChannelTypeComposer
    {
        /// <summary>
        /// Keyed by channel id and kept for the life of the composer. Entries are overwritten but
        /// never removed, so each report holds every id seen so far, not only the ids in the
        /// current message.
        /// </summary>
        private readonly Dictionary<byte, WcdmaRlcLogicalChannelTypeValue> LogicalChannelTypes;
        /// <summary>
        /// Latched true by the first decoded Version1 message and never cleared; it gates the
        /// Version2 handler.
        /// </summary>
        private bool receivedUlRlcAmStatisticsExtendedVer1;

        public WcdmaRlcAcknowledgedModeUplinkLogicalChannelTypeComposer()
        {
            LogicalChannelTypes = new Dictionary<byte, WcdmaRlcLogicalChannelTypeValue>();
        }

        protected override IComposerTask OnActivate()
        {
            // The base class's own task is offered as a further branch of the same choice.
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
                BaseComposerTask
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaRlcAcknowledgedModeUplinkLogicalChannelTypeComposer();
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
            // A null array leaves the dictionary untouched and emits nothing.
            if (content.UlRlcAmStatistics_LogicChanArray != null)
            {
                foreach (IeUlRlcAm_LogicChannel logicalChannel in content.UlRlcAmStatistics_LogicChanArray)
                {
                    // The raw type is cast to int before the enum cast, so its numeric value
                    // carries over unchanged. If an id repeats within one message, the last
                    // entry's type wins.
                    LogicalChannelTypes[logicalChannel.LogDataUlRlcId] = (WcdmaRlcLogicalChannelTypeValue)(int)logicalChannel.LogChanType;
                }

                // Because entries persist, CreateOutOfContext is reached only while no message has
                // contributed a channel yet, for example when the first arrays to arrive are all
                // empty.
                if (LogicalChannelTypes.Count > 0)
                    CreateIfChangedFromDictionary(time, LogicalChannelTypes);
                else
                    CreateOutOfContext(time);
            }
        }
    }
}
