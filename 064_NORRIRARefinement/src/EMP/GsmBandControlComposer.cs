namespace NORRIRA.Refinement.EMP
{
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;


    /// <summary>
    /// Composer reacting on TvpInternalCommonControlReportRspMessage and the response on its request (TvpCommandAck).
    /// </summary>
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.EMP)]
    [ComposerDependency(IdentityRepository.MessageIdentity.TvpInternalCommonControlReportRsp)]
    [ComposerDependency(IdentityRepository.MessageIdentity.TvpCommandAck)]
    public class GsmBandControlComposer : Shared.GsmBandControlComposer
    {
        /// <summary>
        /// Activation, this (in)direct composer is dependant on
        /// </summary>
        /// <returns>The IComposerTask to be used as the current composer behavior when activated</returns>
        /// <seealso cref="OnTvpCommandAckMessage"/>
        /// <seealso cref="OnTvpInternalCommonControlReportRspMessage"/>
        protected override IComposerTask OnActivate()
        {
            // Either reply type can carry the control report, so both are listened for alongside
            // the shared task, and both handlers end in the same OnGasControl logic.
            return ComposerTaskBuilder.Choice(
                    SharedComposerTask,
                    ComposerTaskBuilder.Receive<TvpInternalCommonControlReportRsp>(
                            msg => msg.IsMessage(IdentityRepository.MessageIdentity.TvpInternalCommonControlReportRsp),
                            OnTvpInternalCommonControlReportRspMessage),
                    ComposerTaskBuilder.Receive<TvpCommandAck>(
                            msg => msg.IsMessage(IdentityRepository.MessageIdentity.TvpCommandAck),
                            OnTvpCommandAckMessage));
        }

        /// <summary>
        /// Closure for default LatestGsmBandControl IE.
        /// </summary>
        /// <returns>GsmBandControlComposer.</returns>
        protected override IComposer OnCreateDefault()
        {
            // Gives a fresh instance of this platform's composer rather than the shared base, so
            // the default keeps these message handlers.
            return new GsmBandControlComposer();
        }

        /// <summary>
        /// Decodes and handles TvpCommandAck (normally the response for TvpTestCommandReq).
        /// </summary>
        /// <param name="msg">The TvpCommandAck passed from the protocol stack.</param>
        private void OnTvpCommandAckMessage(TvpCommandAck msg)
        {
            // If decoding fails, the message is dropped and no state is recorded.
            if (msg.TryDecodeMessage())
            {
                // Each level is optional in the acknowledgement, so every step of the path is
                // checked before gasControl is read.
                if (msg.ackType.OptionalTCAI_ExecuteTestCode != null &&
                    msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC != null &&
                    msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC.OptionalgasControl != null)
                {
                    var gas = msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC.OptionalgasControl;
                    OnGasControl(gas, msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Decodes and handles TvpInternalCommonControlReportRsp.
        /// </summary>
        /// <param name="msg">The TvpInternalCommonControlReportRsp passed from the protocol stack.</param>
        private void OnTvpInternalCommonControlReportRspMessage(TvpInternalCommonControlReportRsp msg)
        {
            if (msg.TryDecodeMessage() && msg.OptionalNORRIRA_CC != null)
            {
                if (msg.OptionalNORRIRA_CC.OptionalgasControl != null)
                {
                    var gas = msg.OptionalNORRIRA_CC.OptionalgasControl;
                    OnGasControl(gas, msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Handles GAS control.
        /// </summary>
        /// <param name="gas">The IeInternalCommonControl_GAS element passed from the protocol stack.</param>
        /// <param name="time">The time for the element passed from the protocol stack.</param>
        private void OnGasControl(IeInternalCommonControl_GAS gas, UtcTime time)
        {
            // Only the band capability part of the GAS control is used here; the other GAS control
            // parts are ignored.
            if (gas.OptionalGasBandCapailityCtrl != null)
            {
                var bandCapability = gas.OptionalGasBandCapailityCtrl;
                // A missing result or a CCSet of zero records nothing, so the previous state
                // stands.
                if (bandCapability.Optionalresult != null &&
                    bandCapability.Optionalresult.CCSet != 0)
                {
                    // Modified needs defSetting to be present with DefaultSettings of zero. A
                    // missing defSetting, or any non-zero value, goes to CreateOutOfContext.
                    if (bandCapability.OptionaldefSetting != null &&
                        bandCapability.OptionaldefSetting.DefaultSettings == 0)
                    {
                        CreateIfChanged(time, MobileBehaviorModified.Modified);
                    }
                    else
                    {
                        CreateOutOfContext(time);
                    }
                }
            }
        }
    }
}
