/*
 * Tracks a forced system-capability value taken from CAS control messages and reports changes
 * through the base class. Two request kinds (common control report requests and test-code command
 * requests) are unwrapped to one request handler. Two response kinds (report confirms and command
 * acks) are unwrapped to one response handler. Both handlers read and write currentForcedRatValue.
 * Requests can call CreateOutOfContext or CreateIfChanged with CRSW, and responses can call
 * CreateOutOfContext or CreateIfChanged with COF. Requests skip a value equal to the stored one;
 * responses store without comparing.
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
    /// <summary>
    /// The four dependency identities are the same four that OnActivate matches before routing a
    /// message to a handler.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.ProducerIdentityDT6000)]
    [ComposerDependencyAttribute(MessageIdentity.TvpInternalCommonControlReportReq)]
    [ComposerDependencyAttribute(MessageIdentity.TvpInternalCommonControlReportCnf)]
    [ComposerDependencyAttribute(MessageIdentity.TvpCommandReq)]
    [ComposerDependencyAttribute(MessageIdentity.TvpCommandAck)]
    public class ForcedRadioAccessTechnologyComposer :
        NORRIRA.Refinement.Shared.ForcedRadioAccessTechnologyComposer
    {
        /// <summary>
        /// Null until a request or response stores a capability, and set back to null when a
        /// response reports DefaultSettings 1. Requests compare against it to skip repeats.
        /// </summary>
        private IeCCGsmSystemCapability currentForcedRatValue;

        public ForcedRadioAccessTechnologyComposer()
        {

        }

        protected override IComposerTask OnActivate()
        {
            // Each receiver checks the message identity before passing the typed message on. The
            // Cnf identity is read as a TvpInternalCommonControlReportRsp and goes to the response
            // path.
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpInternalCommonControlReportReq>(msg =>
                    msg.IsMessage(MessageIdentity.TvpInternalCommonControlReportReq),
                    OnTvpInternalCommonControlReportReq),
                ComposerTaskBuilder.Receive<TvpCommandReq>(msg =>
                    msg.IsMessage(MessageIdentity.TvpCommandReq),
                    OnTvpCommandReq),
                ComposerTaskBuilder.Receive<TvpInternalCommonControlReportRsp>(msg =>
                    msg.IsMessage(MessageIdentity.TvpInternalCommonControlReportCnf),
                    OnTvpInternalCommonControlReportRsp),
                ComposerTaskBuilder.Receive<TvpCommandAck>(msg =>
                    msg.IsMessage(MessageIdentity.TvpCommandAck),
                    OnTvpCommandAck)
                );
        }

        protected override IComposer OnCreateDefault()
        {
            // A new instance starts with currentForcedRatValue null, so its first matching request
            // is never skipped.
            return new ForcedRadioAccessTechnologyComposer();
        }

        private void OnTvpInternalCommonControlReportReq(
            TvpInternalCommonControlReportReq msg)
        {
            // A message that fails to decode, or that lacks NORRIRA_CC, is dropped with no call to
            // the base class.
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalNORRIRA_CC != null)
                {
                    this.OnTvpCasControlReq(msg.UtcTime,
                        msg.OptionalNORRIRA_CC.OptionalcasControl,
                        msg.OptionalNORRIRA_CC.controlValue);
                }
            }
        }

        private void OnTvpCommandReq(
            TvpCommandReq msg)
        {
            // The && evaluates left to right, so ExecuteTestCode is known to be non-null before
            // its NORRIRA_CC is read.
            if (msg.TryDecodeMessage() && msg.OptionalTCRI_ExecuteTestCode != null)
            {
                if (msg.OptionalTCRI_ExecuteTestCode.OptionalNORRIRA_CC != null)
                {
                    this.OnTvpCasControlReq(msg.UtcTime,
                        msg.OptionalTCRI_ExecuteTestCode.OptionalNORRIRA_CC.OptionalcasControl,
                        msg.OptionalTCRI_ExecuteTestCode.OptionalNORRIRA_CC.controlValue);
                }
            }
        }

        /// <summary>
        /// Shared by both request kinds. A null cas or a missing capability control makes it return
        /// without effect.
        /// </summary>
        private void OnTvpCasControlReq(UtcTime utcTime,
            IeInternalCommonControl_CAS cas,
            IeNorriraControlValue controlValue)
        {
            if (cas != null)
            {
                if (cas.OptionalCasSystemCapabilityCtrl != null)
                {
                    // A nonzero CCSet takes the first branch only, so the capability in the same
                    // message is not looked at.
                    if (cas.OptionalCasSystemCapabilityCtrl.Optionalresult != null &&
                        cas.OptionalCasSystemCapabilityCtrl.Optionalresult.CCSet != 0)
                    {
                        base.CreateOutOfContext(utcTime);
                    }
                    else if (cas.OptionalCasSystemCapabilityCtrl.OptionalcurrCapability != null &&
                        controlValue != null &&
                        controlValue.SetGet == 0 &&
                        controlValue.BlockId == 0x0003 &&
                        controlValue.FunctionId == 0x0001)
                    {
                        // This point is reached only when currCapability is present and the
                        // control value has SetGet 0, BlockId 0x0003 and FunctionId 0x0001. Any
                        // other control value is ignored.
                        IeCCGsmSystemCapability msgForcedRatValue =
                            cas.OptionalCasSystemCapabilityCtrl.OptionalcurrCapability;

                        if (this.currentForcedRatValue != null)
                        {
                            // For example, with Capability 2 stored, a request with Capability 2
                            // and the same IELength returns here. A request with Capability 1
                            // falls through, replaces the stored value and calls CreateIfChanged.
                            if (CompareForcedRatValue(msgForcedRatValue))
                            {
                                return;
                            }
                        }

                        // The value is stored before the base call, so the next request is
                        // compared against this one.
                        this.currentForcedRatValue = msgForcedRatValue;
                        base.CreateIfChanged(utcTime, MobileBehaviorModified.CRSW);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only when both Capability and IELength are equal, and other members are not
        /// compared. The caller checks that currentForcedRatValue is non-null before calling.
        /// </summary>
        private bool CompareForcedRatValue(IeCCGsmSystemCapability msgForcedRatValue)
        {
            if (this.currentForcedRatValue.Capability != msgForcedRatValue.Capability)
            {
                return false;
            }

            if (this.currentForcedRatValue.IELength != msgForcedRatValue.IELength)
            {
                return false;
            }

            return true;
        }

        private void OnTvpInternalCommonControlReportRsp(
            TvpInternalCommonControlReportRsp msg)
        {
            // Same unwrapping as the request side, but no control value is passed, because the
            // response path does not check block or function ids.
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalNORRIRA_CC != null)
                {
                    this.OnTvpCasControlRsp(msg.UtcTime,
                        msg.OptionalNORRIRA_CC.OptionalcasControl);
                }
            }
        }

        private void OnTvpCommandAck(
            TvpCommandAck msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Both levels of the ack are checked before the CAS control is passed on.
                if ((msg.ackType.OptionalTCAI_ExecuteTestCode != null) &&
                    (msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC != null))
                {
                    this.OnTvpCasControlRsp(msg.UtcTime,
                        msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC.OptionalcasControl);
                }
            }
        }

        private void OnTvpCasControlRsp(UtcTime utcTime,
            IeInternalCommonControl_CAS cas)
        {
            if (cas != null && cas.OptionalCasSystemCapabilityCtrl != null)
            {
                var casSystemCapabilityCtrl = cas.OptionalCasSystemCapabilityCtrl;
                // Only responses with a nonzero CCSet are acted on. A zero or missing result
                // leaves the state unchanged.
                if (casSystemCapabilityCtrl.Optionalresult != null &&
                    casSystemCapabilityCtrl.Optionalresult.CCSet != 0)
                {
                    if (casSystemCapabilityCtrl.OptionaldefSetting != null
                        && casSystemCapabilityCtrl.OptionaldefSetting.DefaultSettings == 1)
                    {
                        base.CreateOutOfContext(utcTime);
                        // The stored value is cleared, so the next matching request is not
                        // compared and goes through to CreateIfChanged.
                        this.currentForcedRatValue = null;
                    }
                    else if (casSystemCapabilityCtrl.OptionalcurrCapability != null)
                    {
                        // Only Capability 1 or 2 is stored. Any other value makes no call and
                        // leaves the stored value as it was.
                        if (casSystemCapabilityCtrl.OptionalcurrCapability.Capability == 1 ||
                            casSystemCapabilityCtrl.OptionalcurrCapability.Capability == 2)
                        {
                            // Unlike the request path, the stored value is overwritten here
                            // without comparing first.
                            this.currentForcedRatValue = casSystemCapabilityCtrl.OptionalcurrCapability;
                            base.CreateIfChanged(utcTime, MobileBehaviorModified.COF);
                        }
                    }
                }
            }
        }
    }
}
