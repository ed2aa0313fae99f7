using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.MIVOTO
{
    /// <summary>
    /// Control and handling the Speech Codec restrictions depending on the Radio Conditions. Because of the proprietary MIVOTO changes in the messaging interface this is not in the standard stack.
    /// </summary>
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentities.SpeechCodecControlComposer)]
    [ComposerDependency(MessageIdentities.TvpCommandAck)]
    [ComposerDependency(MessageIdentities.TvpInternalCommonControlReportRsp)]
    public class SpeechCodecControlComposer : Shared.SpeechCodecControlComposer
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public SpeechCodecControlComposer()
        {
        }

        /// <summary>
        /// Create the required internal task.
        /// </summary>
        /// <returns>The composer task.</returns>
        protected override IComposerTask OnActivate()
        {
            // BaseComposerTask stays in the choice so the base class keeps handling its own inputs
            // alongside the two MIVOTO messages.
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpInternalCommonControlReportRsp>(
                    eve =>
                    {
                        return eve.IsMessage(MessageIdentities.TvpInternalCommonControlReportRsp);
                    },
                    OnTvpInternalCommonControlReportRspMessage
                ),
                ComposerTaskBuilder.Receive<TvpCommandAck>(
                 eve =>
                 {
                     return eve.IsMessage(MessageIdentities.TvpCommandAck);
                 },
                 OnTvpCommandAck
             )
             );
        }

        /// <summary>
        /// Create a default instance of this class.
        /// </summary>
        /// <returns>An instance of this class.</returns>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new SpeechCodecControlComposer();
        }

        /// <summary>
        /// Message handler for the internal message TvpInternalCommonControlReportRsp.
        /// </summary>
        /// <param name="msg">The information element.</param>
        private void OnTvpInternalCommonControlReportRspMessage(TvpInternalCommonControlReportRsp msg)
        {
            // Undecodable messages are dropped without changing state.
            if (!msg.TryDecodeMessage())
                return;

            if (msg.TryDecodeMessage() && msg.OptionalNORRIRA_CC != null && msg.OptionalNORRIRA_CC.OptionalcasControl != null)
            {
                OnTvpCasControlRsp(msg.OptionalNORRIRA_CC.OptionalcasControl, msg.UtcTime);
            }
        }

        /// <summary>
        /// Message handler for the internal message TvpCommandAck (containing also and optional TvpInternalCommonControlReportRsp).
        /// </summary>
        /// <param name="msg">The information element.</param>
        private void OnTvpCommandAck(TvpCommandAck msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            // The acknowledgement carries the same CAS control nested under ExecuteTestCode. Both
            // paths feed OnTvpCasControlRsp, so either source can update the codec status.
            if (msg.ackType.OptionalTCAI_ExecuteTestCode != null && msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC != null && msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC.OptionalcasControl != null)
            {
                OnTvpCasControlRsp(msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC.OptionalcasControl, msg.UtcTime);
            }

        }

        /// <summary>
        /// Handles the Cas package and if valid create a SCC IE.
        /// </summary>
        /// <param name="cas">The Cas package to check.</param>
        /// <param name="time">The Utc time for the IE.</param>
        private void OnTvpCasControlRsp(IeInternalCommonControl_CAS cas, NORRIRA.DataModel.UtcTime time)
        {
            if (cas.OptionalCasSpeechCapabilityCtrl != null)
            {
                IeCasSpeechCapabilityCtrl speechControl = cas.OptionalCasSpeechCapabilityCtrl;
                // A missing result or a CCSet of zero means the control was not applied, and
                // nothing is emitted.
                if (speechControl.Optionalresult != null && speechControl.Optionalresult.CCSet != 0)
                {
                    // Even after a successful set, a missing defSetting leaves the status
                    // untouched.
                    if (speechControl.OptionaldefSetting != null)
                    {
                        // A non-zero DefaultSettings means the codecs were returned to default, so
                        // the status is ended. Zero means a restriction is active and is reported
                        // as Limited.
                        if (speechControl.OptionaldefSetting.DefaultSettings != 0)
                        {
                            CreateOutOfContext(time);
                        }
                        else
                        {
                            CreateIfChanged(time, SCC.Limited);
                        }
                    }
                }
            }
        }
    }
}
