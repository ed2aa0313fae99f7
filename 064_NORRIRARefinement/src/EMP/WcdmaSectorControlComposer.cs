/*
 * Turns WAS cell-select control results in report confirms and command acks into base class calls.
 * Each message kind is decoded and unwrapped to its WAS control, which goes to one shared handler.
 * That handler acts only when the result's CCSet is nonzero. DefaultSettings equal to 1 leads to
 * CreateOutOfContext; otherwise a present SC leads to CreateIfChanged with DFSWOSW. Nothing is
 * stored between messages.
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
    public class WcdmaSectorControlComposer :
        NORRIRA.Refinement.Shared.WcdmaSectorControlComposer
    {
        public WcdmaSectorControlComposer()
        {

        }

        protected override IComposerTask OnActivate()
        {
            // The base task and two receivers are combined. The Cnf identity is handled as a
            // TvpInternalCommonControlReportRsp.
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
            return new WcdmaSectorControlComposer();
        }

        private void OnTvpInternalCommonControlReportRspMessage(
            TvpInternalCommonControlReportRsp msg)
        {
            // A failed decode, a missing NORRIRA_CC or a missing WAS control drops the message
            // with no call.
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalNORRIRA_CC != null &&
                    msg.OptionalNORRIRA_CC.OptionalwasControl != null)
                {
                    this.OnTvpWasControlRsp
                        (msg.OptionalNORRIRA_CC.OptionalwasControl, msg.UtcTime);
                }
            }
        }

        private void OnTvpCommandAck(
            TvpCommandAck msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The three checks short-circuit in order, so each level is non-null before the
                // next one is read.
                if (msg.ackType.OptionalTCAI_ExecuteTestCode != null &&
                    msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC != null &&
                    msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC.OptionalwasControl != null)
                {
                    this.OnTvpWasControlRsp(msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC.OptionalwasControl,
                        msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Only the cell-select control is read. Other parts of the WAS control are ignored here.
        /// </summary>
        private void OnTvpWasControlRsp(IeInternalCommonControl_WAS was, UtcTime time)
        {
            if (was.OptionalWasCellSelectCtrl != null)
            {
                var cellSelectCtrl = was.OptionalWasCellSelectCtrl;
                if (cellSelectCtrl.Optionalresult != null &&
                    cellSelectCtrl.Optionalresult.CCSet != 0)
                {
                    // Default settings win over SC when both are present, so only
                    // CreateOutOfContext is called.
                    if (cellSelectCtrl.OptionaldefSetting != null &&
                        cellSelectCtrl.OptionaldefSetting.DefaultSettings == 1)
                    {
                        base.CreateOutOfContext(time);
                    }
                    else if (cellSelectCtrl.OptionalSC != null)
                    {
                        // Only whether SC is present matters here. Its contents are not read, so
                        // every SC gives the same DFSWOSW value.
                        base.CreateIfChanged(time, MobileBehaviorModified.DFSWOSW);
                    }
                }
            }
        }
    }
}
