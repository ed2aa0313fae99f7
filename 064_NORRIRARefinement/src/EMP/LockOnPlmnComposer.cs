namespace NORRIRA.Refinement.EMP
{
    using System.Linq;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;


    /// <summary>
    /// Composer reacting on TvpInternalCommonControlReportRspMessage and the response on its request (TvpCommandAck).
    /// </summary>
    [ComposerDependency(IdentityRepository.MessageIdentity.TvpInternalCommonControlReportRsp)]
    [ComposerDependency(IdentityRepository.MessageIdentity.TvpCommandAck)]
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.EMP)]
    public class LockOnPlmnComposer : Shared.LockOnPlmnComposer
    {
        /// <summary>
        /// Activation, this (in)direct composer is dependant on
        /// </summary>
        /// <returns>The IComposerTask to be used as the current composer behavior when activated</returns>
        /// <seealso cref="OnTvpInternalCommonControlReportRspMessage"/>
        /// <seealso cref="OnTvpCommandAck"/>
        protected override IComposerTask OnActivate()
        {
            // Lock on PLMN is read from the CAS control, not GAS. Both reply types can carry it
            // and end in OnCasControl.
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
        /// Closure for default LockOnPlmn IE.
        /// </summary>
        /// <returns>LockOnPlmnComposer.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new LockOnPlmnComposer();
        }

        /// <summary>
        /// Decodes and handles TvpInternalCommonControlReportRspMessage.
        /// </summary>
        /// <param name="msg">The TvpInternalCommonControlReportRsp passed from the protocol stack.</param>
        private void OnTvpInternalCommonControlReportRspMessage(TvpInternalCommonControlReportRsp msg)
        {
            // A failed decode, or a report without NORRIRA_CC or casControl, records nothing.
            if (msg.TryDecodeMessage() && msg.OptionalNORRIRA_CC != null && msg.OptionalNORRIRA_CC.OptionalcasControl != null)
            {
                var casSettings = msg.OptionalNORRIRA_CC.OptionalcasControl;
                OnCasControl(casSettings, msg.UtcTime);
            }
        }

        /// <summary>
        /// Decodes and handles TvpCommandAck (normally the response for TvpTestCommandReq).
        /// </summary>
        /// <param name="msg">The TvpCommandAck passed from the protocol stack.</param>
        private void OnTvpCommandAck(TvpCommandAck msg)
        {
            // Every optional level of the acknowledgement is checked in order through
            // short-circuit &&, before casControl is read.
            if (msg.TryDecodeMessage() &&
                msg.ackType.OptionalTCAI_ExecuteTestCode != null &&
                msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC != null &&
                msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC.OptionalcasControl != null)
            {
                var cas = msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC.OptionalcasControl;
                OnCasControl(cas, msg.UtcTime);
            }
        }

        /// <summary>
        /// Handles the cas control.
        /// </summary>
        /// <param name="cas">The IeInternalCommonControl_CAS element passed from the protocol stack.</param>
        /// <param name="time">The time for the element passed from the protocol stack.</param>
        private void OnCasControl(IeInternalCommonControl_CAS cas, UtcTime time)
        {
            // Only the lock PLMN part of the CAS control is used; other CAS controls are ignored.
            if (cas.OptionalCasLockPlmnCtrl != null)
            {
                var plmn = cas.OptionalCasLockPlmnCtrl;
                // A missing result, a CCSet of zero or a missing defSetting records nothing and
                // keeps the previous state. Only when all three pass is a state recorded.
                if (plmn.Optionalresult != null &&
                    plmn.Optionalresult.CCSet != 0 &&
                    plmn.OptionaldefSetting != null)
                {
                    // A DefaultSettings of zero means the lock is not at defaults, so Modified is
                    // recorded. Any non-zero value goes to CreateOutOfContext.
                    if (plmn.OptionaldefSetting.DefaultSettings == 0)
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
