/*
 * Builds PS attach success and failure events from the GMM attach request, accept, complete and
 * reject messages. A decoded request stores the attach type and its timestamp. A later accept or
 * complete turns them into an attach event carrying a setup delay, and a reject turns the type
 * into a failure with the GMM cause. Both outcomes then reset the stored state. The next attempt
 * therefore starts empty unless a new request arrives first.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Notification;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.Event.Misc;

namespace NORRIRA.Refinement.Shared.Event.PacketData
{
    [ComposerDependency(MessageIdentity.GMM_ATTACH_ACCEPT)]
    [ComposerProducerIdentity(ProducerIdentity.NorriraDevice)]
    [ComposerDependency(MessageIdentity.GMM_ATTACH_COMPLETE)]
    [ComposerDependency(MessageIdentity.GMM_ATTACH_REJECT)]
    [ComposerDependency(MessageIdentity.GMM_ATTACH_REQUEST)]
    public sealed class PsAttachComposer : NORRIRA.InformationElement.PsAttachComposer
    {
        /// <summary>
        /// Null until a request is decoded and again after every event or failure. It is passed on
        /// as is, so outcomes without a prior request carry a null type.
        /// </summary>
        private byte? attachType;
        /// <summary>
        /// Start of the delay measurement; null means no request has been seen since the last
        /// outcome.
        /// </summary>
        private UtcTime requestTime;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[]
            {
                ComposerTaskBuilder.Receive<GmmAttachAccept>(msg => msg.IsMessage(MessageIdentity.GMM_ATTACH_ACCEPT), OnGmmAttachAccept),
                ComposerTaskBuilder.Receive<GmmAttachComplete>(msg => msg.IsMessage(MessageIdentity.GMM_ATTACH_COMPLETE), OnGmmAttachComplete),
                ComposerTaskBuilder.Receive<GmmAttachRequest>(msg => msg.IsMessage(MessageIdentity.GMM_ATTACH_REQUEST), OnGmmAttachRequest),
                ComposerTaskBuilder.Receive<GmmAttachReject>(msg => msg.IsMessage(MessageIdentity.GMM_ATTACH_REJECT), OnGmmAttachReject),
            });
        }

        protected override IComposer OnCreateDefault()
        {
            return new PsAttachComposer();
        }

        private void Clear()
        {
            // Both fields are reset together so a type and a time from different attempts are
            // never mixed.
            attachType = null;
            requestTime = null;
        }

        private void OnGmmAttachAccept(GmmAttachAccept msg)
        {
            if (msg.TryDecodeMessage())
            {
                var ptmsi = msg.OptionalAllocatedPtmsi;
                // The accept produces an event when no P-TMSI is allocated, or when every optional
                // level down to the TMSI is present and its tmsi is 0. Each null check stops on an
                // absent optional element. Any other accept emits nothing, and the event then
                // comes from the attach complete.
                if (ptmsi == null || (ptmsi.contents != null && ptmsi.contents.OptionalTMSI != null && ptmsi.contents.OptionalTMSI.tmsi == 0))
                {
                    // An accept that emits nothing leaves the request state in place, so the
                    // following complete can still measure the delay from the same request.
                    CreatePsAttachEvent(msg);
                }
            }
        }

        private void OnGmmAttachRequest(GmmAttachRequest msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A second request before any outcome overwrites the first, and the delay is then
                // measured from the latest request.
                attachType = msg.AttachType.TypeOfAttach;
                requestTime = msg.UtcTime;
            }
        }

        private void OnGmmAttachComplete(GmmAttachComplete msg)
        {
            if (msg.TryDecodeMessage())
            {
                CreatePsAttachEvent(msg);
            }
        }

        private void OnGmmAttachReject(GmmAttachReject msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The failure uses the stored type, or null if no request was seen, plus the
                // reject's cause value.
                CreatePsAttachFailure(msg.UtcTime, new PsAttachFailureInformation(attachType, msg.GmmCause.CauseValue));
                Clear();
            }
        }

        private void CreatePsAttachEvent(IIdentifiable msg)
        {
            if (requestTime != null)
            {
                // Delay is the outcome time minus the request time; for example, a request at
                // 12:00:00.000 and a complete at 12:00:01.250 give 1250 ms.
                var delay = msg.UtcTime.Time - requestTime.Time;
                CreatePsAttach(msg.UtcTime, new PsAttachInformation(attachType, new Duration(delay.TotalMilliseconds, NORRIRA.DataModel.Unit.Millisecond)));
            }
            else
            {
                // Without a stored request the event is still created, but with no duration.
                CreatePsAttach(msg.UtcTime, new PsAttachInformation(attachType, null));
            }
            // Clearing here keeps a later complete after an accepted attach from reusing the old
            // request time.
            Clear();
        }
    }
}
