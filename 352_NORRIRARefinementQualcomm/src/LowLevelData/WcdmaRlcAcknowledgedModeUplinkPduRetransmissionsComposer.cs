/*
 * Computes per-channel uplink RLC acknowledged-mode PDU retransmission percentages from successive
 * Qualcomm uplink statistics snapshots. The three receive branches decode their message and feed
 * the contents to one handler. That handler compares each channel's current record with the record
 * kept from the previous message and stores the result of
 * QualcommUtility.GetUlRetransmissionValue. Results need at least two messages, because the first
 * non-empty message only records baselines. As in the sibling composers, messages with identity
 * 16696 are ignored once a Version1 extended message has decoded.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Qualcomm.Utility;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency((MessageIdentity)16696)]
    [ComposerDependency(MessageIdentity.QualcommWcdmaLogrecordUlRlcAmStatisticsExtended_Version1)]
    [ComposerDependency(MessageIdentity.UlRlcAmStatisticsExtended)]
    public class WcdmaRlcAcknowledgedModeUplinkPduRetransmissionsComposer : NORRIRA.Refinement.Shared.WcdmaRlcAcknowledgedModeUplinkPduRetransmissionsComposer
    {
        /// <summary>
        /// Holds the last record seen for each channel id, which is the baseline the next message's
        /// record is compared against. Entries are replaced but never removed.
        /// </summary>
        private readonly Dictionary<byte, IeUlRlcAm_LogicChannel> LastValues;
        /// <summary>
        /// Holds the latest computed percentage for each channel id. Values from earlier messages
        /// stay in place for channels missing from the current message, so each report carries
        /// every channel computed so far.
        /// </summary>
        private readonly Dictionary<byte, PercentageValue> Retransmissions;
        private bool receivedUlRlcAmStatisticsExtendedVer1;

        public WcdmaRlcAcknowledgedModeUplinkPduRetransmissionsComposer()
        {
            LastValues      = new Dictionary<byte, IeUlRlcAm_LogicChannel>();
            Retransmissions = new Dictionary<byte, PercentageValue>();
        }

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
                BaseComposerTask
			);
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaRlcAcknowledgedModeUplinkPduRetransmissionsComposer();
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
            // A null or empty array reports out of context and leaves both dictionaries unchanged,
            // so the next non-empty message is still compared with the last stored records.
            if (content.UlRlcAmStatistics_LogicChanArray == null || content.UlRlcAmStatistics_LogicChanArray.Count == 0)
            {
                CreateOutOfContext(time);
            }
            else
            {
                // Only the first non-empty message takes this path, and it emits nothing: neither
                // values nor out of context.
                if (LastValues.Count == 0)
                {
                    // Save reference values and then return, no work to do in this iteration

                    foreach (IeUlRlcAm_LogicChannel logicalChannel in content.UlRlcAmStatistics_LogicChanArray)
                    {
                        byte id = logicalChannel.LogDataUlRlcId;
                        LastValues[id] = logicalChannel;
                    }
                }
                else
                {
                    foreach (IeUlRlcAm_LogicChannel logicalChannel in content.UlRlcAmStatistics_LogicChanArray)
                    {
                        byte id = logicalChannel.LogDataUlRlcId;

                        // A channel id seen for the first time gets only a baseline, not a
                        // percentage. For example, if message two adds id 5, a value for id 5
                        // first appears after message three.
                        if (LastValues.ContainsKey(id))
                        {
                            IeUlRlcAm_LogicChannel previous = LastValues[id];
                            // The current record is passed first and the stored record second.
                            Retransmissions[id] = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetUlRetransmissionValue(logicalChannel, previous);
                        }

                        // The record is stored after the calculation, so the next message is
                        // compared with this one rather than with the first.
                        LastValues[id] = logicalChannel;
                    }

                    // Reaching CreateOutOfContext here means that no channel in any later message
                    // has matched a stored id yet.
                    if (Retransmissions.Count > 0)
                        CreateFromDictionary(time, Retransmissions);
                    else
                        CreateOutOfContext(time);
                }
            }
        }
    }
}
