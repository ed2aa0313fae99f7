/*
 * Reports the AQM audio source of the uplink. Each uplink MOS message that decodes has its source
 * mapped through Utility.GetAqmSourceType and passed, with its time, to the base class's
 * CreateIfChanged. A log session status of Open makes the base class emit an out-of-context output
 * at that time. The base class's own task is offered alongside these two receivers.
 */
#region Using

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.QualityMeasurement;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.QualityMeasurement.Enums;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

#endregion

namespace NORRIRA.Refinement.QualityMeasurement
{
    [ComposerDependencyAttribute(MessageIdentity.LogSessionStatusAqm)]          // ログセッション状態通知(AQM)
    [ComposerProducerIdentityAttribute(ProducerIdentity.QualityMeasurement)] // was Composer: its messages come from 119's quality measurement producer only
    [ComposerDependencyAttribute(MessageIdentity.AudioMosUplink)]               // 音声MOS（上り）
    public class AqmSourceUplinkComposer : Shared.AqmSourceUplinkComposer
    {
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AqmSourceUplinkComposer()
        {
        }

        #endregion

        #region ComposerBase members

        /// <summary>
        /// Activate this composer.
        /// </summary>
        /// <returns>a composer task</returns>
        protected override IComposerTask OnActivate()
        {
            // The base task is included as an alternative so that receivers defined in the base
            // composer keep working next to these two.
            return ComposerTaskBuilder.Choice(
                 ComposerTaskBuilder.Receive<AudioMosUplinkMessage>(
                     ie => ie.IsMessage(MessageIdentity.AudioMosUplink),
                     OnAudioMosUplinkMessage),
                 ComposerTaskBuilder.Receive<SessionStatusMessage>(
                     ie => ie.IsMessage(MessageIdentity.LogSessionStatusAqm),
                     OnSessionStatusMessage),
                 this.BaseComposerTask);
        }

        /// <summary>
        /// Create default composer
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new AqmSourceUplinkComposer();
        }

        #endregion

        #region Message handler

        /// <summary>
        /// Handle AudioMosUplinkMessage
        /// </summary>
        private void OnAudioMosUplinkMessage(AudioMosUplinkMessage msg)
        {
            // Source is read only after a successful decode. A message that fails to decode
            // produces nothing.
            if (msg.TryDecodeMessage())
            { //※デコード必須
                this.CreateIfChanged(msg.UtcTime, Utility.GetAqmSourceType(msg.Source));
            }
        }

        /// <summary>
        /// Handle SessionStatusMessage
        /// </summary>
        private void OnSessionStatusMessage(SessionStatusMessage msg)
        {
            // Only the Open status acts here. Every other session status is ignored.
            if (msg.Status == SessionStatus.Open)
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
        }

        #endregion
    }
}
