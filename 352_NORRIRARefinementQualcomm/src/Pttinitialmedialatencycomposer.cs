using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Qualcomm
{
    /// <summary>
    /// Composer that creates <see cref="ITonePlayoutDelay"/> and <see cref="IStart"/> information elements.
    /// </summary>
    [ComposerDependency(MessageIdentity.QualcommQChatInitialMedia)] 
    [ComposerDependency(MessageIdentity.QualcommQChatSocketOut)]
    [ComposerDependency(MessageIdentity.QualcommQChatQSPAckAcceptMessage)]
    [ComposerDependency(MessageIdentity.QualcommQChatTonePlayout)]
    [ComposerProducerIdentity(ProducerIdentity.XcalQualcomm)] 
    public class PttInitialMediaLatencyComposer : NORRIRA.InformationElement.PttInitialMediaLatencyComposer
    {
        /// <summary>
        /// Only the action of the most recent Starting tone is kept. It is not cleared on Complete,
        /// so each later Complete is judged against that same action.
        /// </summary>
        private QChatTonePlayOutMediaAction lastToneType;
        /// <summary>
        /// Starts at NothingReceived, the first enum member. It moves to StatusAckReceived on an
        /// uplink QSP ack, then to SocketOutReceived on the next socket-out.
        /// </summary>
        private TonePlayoutDelayState tonePlayoutDelayState;
        /// <summary>
        /// Every InitialMedia (None) overwrites this, so a Complete uses the latest one received.
        /// Before any arrives, it holds DateTime.MinValue.
        /// </summary>
        private DateTime initialMediaStart;
        private DateTime tonePlayoutDelayStart;

        protected DateTime InitialMediaStart
        {
            get { return initialMediaStart; }
            set { initialMediaStart = value; }
        }

        protected DateTime TonePlayoutDelayStart
        {
            get { return tonePlayoutDelayStart; }
            set { tonePlayoutDelayStart = value; }
        }

        /// <inheritdoc />
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommQChatInitialMediaMessage>(
                    (msg) => msg.IsMessage(MessageIdentity.QualcommQChatInitialMedia),
                    OnQualcommQChatInitialMediaMessage),
                ComposerTaskBuilder.Receive<QualcommQChatSocketOutMessage>(
                    msg => msg.IsMessage(MessageIdentity.QualcommQChatSocketOut),                  
                    OnQualcommQChatSocketOutMessage),
                ComposerTaskBuilder.Receive<QualcommQChatQSPAckAcceptMessage>(
                    (msg) => msg.IsMessage(MessageIdentity.QualcommQChatQSPAckAcceptMessage),
                    OnQualcommQChatQspAckAcceptMessage),
                ComposerTaskBuilder.Receive<QualcommQChatTonePlayoutMessage>(
                    (msg) => msg.IsMessage(MessageIdentity.QualcommQChatTonePlayout),
                    OnQualcommQChatTonePlayoutMessage)
            );
        }

        /// <inheritdoc />
        protected override IComposer OnCreateDefault()
        {
            return new PttInitialMediaLatencyComposer();
        }
       
        private void OnQualcommQChatInitialMediaMessage(QualcommQChatInitialMediaMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            if (msg.InitialMedia != QChatInitialMediaStatus.None)
            {
                //Represents when the first tone (e.g. chirp) starts to play on the receiving client device (DB).
                CreatePlayoutStarted(msg.UtcTime, msg.UtcTime);
            }
            else
            {
                /* In logs we never see event "InitialMedia (None)" as the first "InitialMedia" event, 
                 * meaning the action occurs at a different level which cannot be affected or monitored 
                 * on either the sender or receiver client device. 
                 * Therefore, we should be use the timestamp of the first "InitialMedia (None)" as the real initial media "start" event 
                 * (i.e. it was the reference start time for calculating the 3 sides of the triangle: 
                 * (UE1 > UE2 > UE2 > UE1)). 
                 * This initial media "start" event also represents the "start" of ToneA, 
                 * SO IT IS equal to PlayoutStarted minus HandsetDelays (i.e. DelayA_UE2 + DelayB_UE2).*/
                InitialMediaStart = msg.UtcTime.Time;
            }
        }        

        private void OnQualcommQChatSocketOutMessage(QualcommQChatSocketOutMessage msg)
        {
            // The state is checked before decoding. Socket-out messages are ignored unless an ack
            // is pending, so only the first socket-out after an ack sets the delay start.
            if (tonePlayoutDelayState != TonePlayoutDelayState.StatusAckReceived ||
                !msg.TryDecodeMessage())
            {
                return;
            }

            TonePlayoutDelayStart = msg.UtcTime.Time;
            tonePlayoutDelayState = TonePlayoutDelayState.SocketOutReceived;
        }

        private void OnQualcommQChatQspAckAcceptMessage(QualcommQChatQSPAckAcceptMessage msg)
        {
            if (!msg.TryDecodeMessage() || msg.Direction != MessageDirection.Uplink)
            {
                return;
            }

            // A new uplink ack re-arms the state even after a socket-out was recorded. The next
            // socket-out then replaces the delay start.
            tonePlayoutDelayState = TonePlayoutDelayState.StatusAckReceived;
        }

        private void OnQualcommQChatTonePlayoutMessage(QualcommQChatTonePlayoutMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            
            switch (msg.TonePlayout)
            {
                case QChatTonePlayOutStatus.Complete:
                    // A completed tone counts only when the last Starting tone's action was Stop.
                    // Other Completes are ignored.
                    if (lastToneType != QChatTonePlayOutMediaAction.Stop)
                    {
                        return;
                    }

                    var startTime = InitialMediaStart;
                    if (tonePlayoutDelayState == TonePlayoutDelayState.SocketOutReceived)
                    {
                        // The socket-out delay is consumed here, so it is added to one Start only.
                        // Without a socket-out, the start is InitialMediaStart unchanged.
                        tonePlayoutDelayState = TonePlayoutDelayState.NothingReceived;
                        // Example: initial media at 10:00:00.000, socket-out at 10:00:01.200 and
                        // Complete at 10:00:01.500 give a 300 ms delay, so the start is
                        // 10:00:00.300.
                        var toneDelay = msg.UtcTime.Time - TonePlayoutDelayStart;
                        startTime += toneDelay;
                    }

                    CreateStart(msg.UtcTime, new UtcTime(startTime));

                    break;

                case QChatTonePlayOutStatus.Starting:
                    lastToneType = msg.ToneType;

                    break;
            }
        }              

        /// <summary>
        /// States of tone play out delay
        /// </summary>
        private enum TonePlayoutDelayState
        {
            NothingReceived,
            StatusAckReceived,
            SocketOutReceived
        };

    }
}
