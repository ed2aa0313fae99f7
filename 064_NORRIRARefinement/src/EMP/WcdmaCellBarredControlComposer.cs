/*
 * Turns WAS bar-control results in report confirms and command acks into base class calls. Both
 * message kinds are unwrapped to their WAS control, which is passed to one handler. That handler
 * acts only when the result's CCSet is nonzero. It calls CreateOutOfContext when DefaultSettings
 * is 1; otherwise a present newBar is mapped to BO when its value is 255, or to DBO for any other
 * value, and passed to CreateIfChanged. No state is kept between messages.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain.Attributes;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.EMP
{
    [ComposerProducerIdentity(ProducerIdentity.ProducerIdentityDT6000)]
    [ComposerDependencyAttribute(MessageIdentity.TvpInternalCommonControlReportCnf)]
    [ComposerDependencyAttribute(MessageIdentity.TvpCommandAck)]
    public class WcdmaCellBarredControlComposer :
        NORRIRA.Refinement.Shared.WcdmaCellBarredControlComposer
    {
        public WcdmaCellBarredControlComposer()
        {

        }

        protected override IComposerTask OnActivate()
        {
            // Two receivers sit beside the base task. Each one checks the identity before calling
            // its handler, so the Cnf identity is read as a TvpInternalCommonControlReportRsp.
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpInternalCommonControlReportRsp>(msg =>
                    msg.IsMessage(MessageIdentity.TvpInternalCommonControlReportCnf),
                    OnTvpInternalCommonControlReportRspMessage),
                ComposerTaskBuilder.Receive<TvpCommandAck>(msg =>
                    msg.IsMessage(MessageIdentity.TvpCommandAck),
                    OnTvpCommandAck));
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaCellBarredControlComposer();
        }

        private void OnTvpInternalCommonControlReportRspMessage(
            TvpInternalCommonControlReportRsp msg)
        {
            // Decoding happens first, and the null checks short-circuit, so the WAS control passed
            // on is never null.
            if (msg.TryDecodeMessage() &&
                (msg.OptionalNORRIRA_CC != null) &&
                (msg.OptionalNORRIRA_CC.OptionalwasControl != null))
            {
                this.OnTvpWasControlRsp
                    (msg.OptionalNORRIRA_CC.OptionalwasControl, msg.UtcTime);
            }
        }

        private void OnTvpCommandAck(
            TvpCommandAck msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The loop body runs at most once because of the unconditional break, so it works
                // as an if on ExecuteTestCode.
                while (msg.ackType.OptionalTCAI_ExecuteTestCode != null)
                {
                    if (msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC != null &&
                        msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC.OptionalwasControl != null)
                    {
                        this.OnTvpWasControlRsp(
                            msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC.OptionalwasControl,
                            msg.UtcTime);
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// Callers make sure was is non-null. A missing bar control makes this return with no call.
        /// </summary>
        private void OnTvpWasControlRsp(IeInternalCommonControl_WAS was, UtcTime time)
        {
            if (was.OptionalWasBarCtrl != null)
            {
                var barCtrl = was.OptionalWasBarCtrl;
                if (barCtrl.Optionalresult != null &&
                    barCtrl.Optionalresult.CCSet != 0)
                {
                    // Default settings are checked before newBar, so a response carrying both
                    // gives only CreateOutOfContext.
                    if (barCtrl.OptionaldefSetting != null
                        && barCtrl.OptionaldefSetting.DefaultSettings == 1)
                    {
                        base.CreateOutOfContext(time);
                    }
                    else if (barCtrl.OptionalnewBar != null)
                    {
                        MobileBehaviorModified value = MobileBehaviorModified.DBO;
                        // For example, newBar.value 255 gives BO, while 0 or 254 keeps DBO.
                        // CreateIfChanged gets exactly one of the two.
                        if (barCtrl.OptionalnewBar.value == 255)
                        {
                            value = MobileBehaviorModified.BO;
                        }

                        base.CreateIfChanged(time, value);
                    }
                }
            }
        }
    }
}
