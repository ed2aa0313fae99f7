/*
 * Measures initial PTT latency as the time from an On status to the next Off status, using the log
 * record header timestamps in milliseconds. StartPoint holds the On time between messages. A
 * repeated On overwrites it, and an Off with nothing pending is ignored. An Off reading lower than
 * the start is moved forward in whole days before the difference is reported.
 */
using System;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Qualcomm
{
    /// <summary>
    /// Calculates the initial PTT latency based on the QCHAT message.
    /// </summary>
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommQChatInitialPTT)]
    public class PttInitialPTTLatencyComposer : NORRIRA.InformationElement.PttInitialPTTLatencyComposer
    {
        public PttInitialPTTLatencyComposer()
        {
            // Null means no On is waiting to be paired with an Off.
            StartPoint = null;
        }

        protected double? StartPoint { get; set; }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<QualcommQChatInitialPTTMessage>(msg => msg.IsMessage(MessageIdentity.QualcommQChatInitialPTT),
                                                                               OnQualcommQChatInitialPTTMessage);
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new PttInitialPTTLatencyComposer();
        }

        private void OnQualcommQChatInitialPTTMessage(QualcommQChatInitialPTTMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            var qualcommLogrecordHeader = msg.OptionalQualcommLogrecordHeader;
            // Without a header there is no timestamp, so the message is skipped and any pending
            // StartPoint is kept.
            if (qualcommLogrecordHeader == null)
            {
                return;
            }
            switch (msg.InitialPTT)
            {
                case QChatInitialPTTStatus.On:
                    StartPoint = qualcommLogrecordHeader.Timestamp.TimestampToMilliseconds();
                    break;
                case QChatInitialPTTStatus.Off:
                    if (StartPoint == null)
                    {
                        return;
                    }
                    var currentDate = qualcommLogrecordHeader.Timestamp.TimestampToMilliseconds();
                    // Adds 86,400,000 ms until the Off reading is not below the start. For
                    // example, a start of 86,399,000 and an Off of 500 becomes 86,400,500, giving
                    // 1,500 ms.
                    while (currentDate < StartPoint)
                    {
                        currentDate += 24 * 60 * 60 * 1000;
                    }
                    CreateIfChanged(msg.UtcTime, TimeSpan.FromMilliseconds(currentDate - StartPoint.Value));
                    // Clearing the start lets each On produce at most one latency value.
                    StartPoint = null;
                    break;
            }
        }

    }
}
