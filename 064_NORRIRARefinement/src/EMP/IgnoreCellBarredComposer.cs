namespace NORRIRA.Refinement.EMP
{
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;


    /// <summary>
    /// Composer reacting on TvpInternalCommonControlReportRspMessage and the response on its request (TvpCommandAck).
    /// </summary>
    [ComposerDependency(IdentityRepository.MessageIdentity.TvpInternalCommonControlReportRsp)]
    [ComposerDependency(IdentityRepository.MessageIdentity.TvpCommandAck)]
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.EMP)]
    public class IgnoreCellBarredComposer : Shared.IgnoreCellBarredComposer
    {
        /// <summary>
        /// Activation, which this composer is dependant on
        /// </summary>
        /// <returns>The IComposerTask to be used as the current composer behavior when activated</returns>
        /// <seealso cref="OnTvpInternalCommonControlReportRspMessage"/>
        /// <seealso cref="OnTvpCommandAck"/>
        protected override IComposerTask OnActivate()
        {
            // Either reply type can hold the cell-barred control, and both go through
            // UpdateCellBarred.
            return ComposerTaskBuilder.Choice(
                    BaseComposerTask,
                    ComposerTaskBuilder.Receive<TvpInternalCommonControlReportRsp>(
                        msg => msg.IsMessage(IdentityRepository.MessageIdentity.TvpInternalCommonControlReportRsp),
                            OnTvpInternalCommonControlReportRspMessage),
                    ComposerTaskBuilder.Receive<TvpCommandAck>(
                            msg => msg.IsMessage(IdentityRepository.MessageIdentity.TvpCommandAck),
                            OnTvpCommandAck));
        }

        /// <summary>
        /// Closure for default IgnoreCellBarred IE.
        /// </summary>
        /// <returns>IgnoreCellBarredComposer.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new IgnoreCellBarredComposer();
        }

        /// <summary>
        /// Decodes and handles TvpInternalCommonControlReportRsp.
        /// </summary>
        /// <param name="msg">The TvpInternalCommonControlReportRsp passed from the protocol stack.</param>
        private void OnTvpInternalCommonControlReportRspMessage(
            TvpInternalCommonControlReportRsp msg)
        {
            // The && chain short-circuits, so each optional level is checked before the next one
            // is read. A failed decode or any missing level records nothing.
            if (msg.TryDecodeMessage() && 
                msg.OptionalNORRIRA_CC != null &&
                msg.OptionalNORRIRA_CC.OptionalgasControl != null &&
                msg.OptionalNORRIRA_CC.OptionalgasControl.OptionalGasCellBarCtrl != null)
            {
                UpdateCellBarred(msg.UtcTime, msg.OptionalNORRIRA_CC.OptionalgasControl.OptionalGasCellBarCtrl);
            }
        }

        /// <summary>
        /// Decodes and handles TvpCommandAck.
        /// </summary>
        /// <param name="msg">The TvpCommandAck passed from the protocol stack.</param>
        private void OnTvpCommandAck(TvpCommandAck msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Same optional chain as the internal report, one level deeper under the
                // ExecuteTestCode acknowledgement.
                if (msg.ackType.OptionalTCAI_ExecuteTestCode != null &&
                    msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC != null &&
                    msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC.OptionalgasControl != null &&
                    msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC.OptionalgasControl.OptionalGasCellBarCtrl != null)
                {
                    UpdateCellBarred(msg.UtcTime, msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC.OptionalgasControl.OptionalGasCellBarCtrl);
                }
            }
        }

        /// <summary>
        /// Updates the cell barred.
        /// </summary>
        /// <param name="time">The time for the element passed from the protocol stack.</param>
        /// <param name="cellBar">The IeGasCellBarCtrl element passed from the protocol stack.</param>
        private void UpdateCellBarred(UtcTime time, IeGasCellBarCtrl cellBar)
        {
            // Modified is recorded only when result and defSetting are both present, CCSet is
            // non-zero and DefaultSettings is zero. Any other mix goes to CreateOutOfContext.
            // Unlike the band control handling, this includes a missing result or a CCSet of zero.
            if (cellBar.Optionalresult != null &&
                cellBar.OptionaldefSetting != null &&
                cellBar.Optionalresult.CCSet != 0 &&
                cellBar.OptionaldefSetting.DefaultSettings == 0)
            {
                CreateIfChanged(time, (byte)MobileBehaviorModified.Modified);
            }
            else
            {
                CreateOutOfContext(time);
            }
        }
    }
}
