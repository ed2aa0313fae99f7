/*
 * Measures in-call PTT latency as the time from a Request status to the next non-request status.
 * Both ends use the timestamp in the Qualcomm log record header, converted to milliseconds.
 * StartPoint holds the pending request time, and null means no request is open. Messages that fail
 * to decode or have no header are skipped.
 */
using System;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerProducerIdentity(ProducerIdentity.XcalQualcomm)]
    [ComposerDependency(MessageIdentity.QualcommQChatIncallPTT)]
    public class PttIncallPTTLatencyComposer : NORRIRA.InformationElement.PttIncallPTTLatencyComposer
    {
        /// <summary>
        /// Millisecond timestamp of the open request, or null when none is pending.
        /// </summary>
        private double? startPoint;
        public PttIncallPTTLatencyComposer()
        {
            StartPoint = null;
        }

        protected double? StartPoint
        {
            get { return startPoint; }
            set { startPoint = value; }
        }

        /// <inheritdoc />
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<QualcommQChatIncallPTTMessage>(
                    (msg) => msg.IsMessage(MessageIdentity.QualcommQChatIncallPTT),
                    OnQualcommQChatIncallPTTMessage);
        }

        protected override IComposer OnCreateDefault()
        {
            return new PttIncallPTTLatencyComposer();
        }

        private void OnQualcommQChatIncallPTTMessage(QualcommQChatIncallPTTMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // The timestamp comes only from this header, so a message without it cannot supply
            // either end.
            if (msg.OptionalQualcommLogrecordHeader == null)
            {
                return;
            }

            // A repeated Request before any other status overwrites the start, so latency counts
            // from the latest request.
            if (msg.IncallPTT == QChatIncallPTTStatus.Request)
            {
                StartPoint = ExtendsQualcommTimestamp.TimestampToMilliseconds(msg.OptionalQualcommLogrecordHeader.Timestamp);
            }
            else if (StartPoint != null)
            {
                double timestamp = ExtendsQualcommTimestamp.TimestampToMilliseconds(msg.OptionalQualcommLogrecordHeader.Timestamp);
                // A smaller end value is taken as a roll-over past one day. Example: a start of
                // 86,399,900 and an end of 100 become 100 + 86,400,000 − 86,399,900 = 200 ms.
                if (timestamp < StartPoint)
                {
                    timestamp = timestamp + TimeSpan.FromDays(1).TotalMilliseconds;
                }

                CreateIfChanged(msg.UtcTime, TimeSpan.FromMilliseconds(timestamp - StartPoint.Value));
                // Clearing the start means a further non-request status with no new Request
                // produces nothing.
                StartPoint = null;
            }
        }

    }
}
