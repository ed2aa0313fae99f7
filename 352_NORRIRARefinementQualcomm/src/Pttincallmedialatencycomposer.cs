/*
 * Turns QChat in-call media and tone playout messages into playout-started and start information
 * elements. An in-call media message with status MediaBegin produces a playout-started element
 * straight away. Any other in-call media message and every tone playout message share the one
 * pending time in IncallMediaStart and work in pairs: the first of a pair stores its time, and the
 * second creates a start element and clears the store. Messages that fail to decode are ignored.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Qualcomm
{
    /// <summary>
    /// Composer that creates <see cref="PlayoutStarted"/> and <see cref="Start"/> information elements.
    /// </summary>
    [ComposerDependency(MessageIdentity.QualcommQChatIncallMedia)]
    [ComposerDependency(MessageIdentity.QualcommQChatTonePlayout)]
    [ComposerProducerIdentity(ProducerIdentity.XcalQualcomm)]
    public class PttIncallMediaLatencyComposer : NORRIRA.InformationElement.PttIncallMediaLatencyComposer
    {
        /// <summary>
        /// Time of an unpaired in-call media or tone playout event, or null when none is pending.
        /// </summary>
        private UtcTime incallMediaStart;

        /// <inheritdoc />
        public PttIncallMediaLatencyComposer()
        {

        }

        protected UtcTime IncallMediaStart
        {
            get { return incallMediaStart; }
            set { incallMediaStart = value; }
        }

        /// <inheritdoc />
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommQChatIncallMediaMessage>(
                    (msg) => msg.IsMessage(MessageIdentity.QualcommQChatIncallMedia),
                    OnQualcommQChatIncallMediaMessage),
                ComposerTaskBuilder.Receive<QualcommQChatTonePlayoutMessage>(
                    (msg) => msg.IsMessage(MessageIdentity.QualcommQChatTonePlayout),
                    OnQualcommQChatTonePlayoutMessage)
                );
        }

        /// <inheritdoc />
        protected override IComposer OnCreateDefault()
        {
            return new PttIncallMediaLatencyComposer();
        }

        private void OnQualcommQChatIncallMediaMessage(QualcommQChatIncallMediaMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // MediaBegin never reads or changes the pending time, so it cannot complete or break a
            // pair.
            if (msg.IncallMedia == QChatIncallMediaStatus.MediaBegin) 
            {
                CreatePlayoutStarted(msg.UtcTime, msg.UtcTime);
            }
            else
            {
                // Example: a tone playout at t1 stores t1, then a non-begin media message at t2
                // creates a start element with t2 in both arguments and clears the store.
                if (IncallMediaStart == null)
                {
                    IncallMediaStart = msg.UtcTime;
                }
                else
                {
                    // The stored time only marks that a pair is open; both values passed here are
                    // this message's own time.
                    CreateStart(msg.UtcTime, msg.UtcTime);
                    IncallMediaStart = null;
                }
            }
        }

        private void OnQualcommQChatTonePlayoutMessage(QualcommQChatTonePlayoutMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Mirrors the media handler, so either message kind can open a pair and either kind
            // can close it.
            if (IncallMediaStart != null)
            {
                CreateStart(msg.UtcTime, msg.UtcTime);
                IncallMediaStart = null;
            }
            else
            {
                IncallMediaStart = msg.UtcTime;
            }
        }
    }
}
