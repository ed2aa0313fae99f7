namespace NORRIRA.Refinement.EMP
{
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;


    /// <summary>
    /// Composer reacting on TvpInternalCommonControlREportRspMessage and the response on its request (TvpCommandAck).
    /// </summary>
    [ComposerDependency(IdentityRepository.MessageIdentity.TvpInternalCommonControlReportRsp)]
    [ComposerDependency(IdentityRepository.MessageIdentity.TvpCommandAck)]
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.EMP)]
    public class DisableHandoverComposer : Shared.DisableHandoverComposer
    {
        /// <summary>
        /// Activation, which this composer is dependant on
        /// </summary>
        /// <returns>The IComposerTask to be used as the current composer behavior when activated</returns>
        /// <seealso cref="onTvpCommandAck"/>
        /// <seealso cref="OnTvpInternalCommonControlReportRspMessage"/>
        protected override IComposerTask OnActivate()
        {
            // The acknowledgement and the internal report carry the same GAS control. Both are
            // routed to onTvpGasControlRsp so they are judged the same way.
            return ComposerTaskBuilder.Choice(
                    BaseComposerTask,
                    ComposerTaskBuilder.Receive<TvpCommandAck>(
                            msg => msg.IsMessage(IdentityRepository.MessageIdentity.TvpCommandAck),
                            onTvpCommandAck),
                    ComposerTaskBuilder.Receive<TvpInternalCommonControlReportRsp>(
                            msg => msg.IsMessage(IdentityRepository.MessageIdentity.TvpInternalCommonControlReportRsp),
                            OnTvpInternalCommonControlReportRspMessage));
        }

        /// <summary>
        /// Closure for default DisableHandover IE.
        /// </summary>
        /// <returns>DisableHandoverComposer.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new DisableHandoverComposer();
        }

        /// <summary>
        /// Decodes and handles TvpCommandAck and checks if it is the response we are waiting for (for enabling/disabling
        /// handover for HSPA).
        /// </summary>
        /// <param name="msg">The TvpCommandAck passed from the protocol stack.</param>
        private void onTvpCommandAck(TvpCommandAck msg)
        {
            // An undecodable acknowledgement is ignored without touching the handover state.
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // The NORRIRA_CC level is checked here and gasControl in the inner test. Together they
            // cover every optional step before the GAS control is read.
            if (msg.ackType.OptionalTCAI_ExecuteTestCode != null &&
                msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC != null)
            {
                if (msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC.OptionalgasControl != null)
                {
                    onTvpGasControlRsp(msg.UtcTime, msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC.OptionalgasControl);
                }
            }
        }

        /// <summary>
        /// Decodes and handles TvpInternalCommonControlReportRspMessage and checks if it is the response we are waiting for
        /// (for enabling/disabling handover for HSPA).
        /// </summary>
        /// <param name="msg">The TvpInternalCommonControlReportRsp passed from the protocol stack.</param>
        private void OnTvpInternalCommonControlReportRspMessage(TvpInternalCommonControlReportRsp msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // A decoded report with no NORRIRA_CC or gasControl records nothing.
            if (msg.OptionalNORRIRA_CC != null &&
                msg.OptionalNORRIRA_CC.OptionalgasControl != null)
            {
                onTvpGasControlRsp(msg.UtcTime, msg.OptionalNORRIRA_CC.OptionalgasControl);
            }
        }

        /// <summary>
        /// On GAS Control RSP. Checks if it is the GAS Control RSP we are waiting for.
        /// </summary>
        /// <param name="time">The time for the element passed from the protocol stack.</param>
        /// <param name="msg">The IeInternalCommonControl_GAS element passed from the protocol stack.</param>
        private void onTvpGasControlRsp(UtcTime time, IeInternalCommonControl_GAS msg)
        {
            // && binds tighter than ||, so this fires when either cell-selection control or
            // handover-selection control has a result with non-zero CCSet. defSetting is never
            // looked at, so any accepted change of these controls is passed on, whichever
            // direction it goes. If neither control is present, nothing happens.
            if (msg.OptionalGasCellSelectionCtrl != null &&
                msg.OptionalGasCellSelectionCtrl.Optionalresult != null &&
                msg.OptionalGasCellSelectionCtrl.Optionalresult.CCSet != 0 ||
                msg.OptionalGasHOSelectionCtrl != null && 
                msg.OptionalGasHOSelectionCtrl.Optionalresult != null &&
                msg.OptionalGasHOSelectionCtrl.Optionalresult.CCSet != 0)
                {
                    HandleUpdateChannelControl(time);
                }
        }
    }
}
