/*
 * Keeps the MME code taken from EPS mobility messages. A GUTI Reallocation Command yields the code
 * from its GUTI, or CreateOutOfContext when it has none. Attach Request and Tracking Area Update
 * Request only record the code from the UE's GUTI in pending fields. The matching Accept then
 * prefers the code in its own GUTI, falls back to the pending value, and clears it, so a request
 * has to arrive before its accept for the fallback to apply. Any radio technology element and any
 * equipment disconnect call CreateOutOfContext. Messages that fail TryDecodeMessage change
 * nothing.
 */
using System.Xml.Serialization;
using NORRIRA.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.GutiReallocationCommand)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.TrackingAreaUpdateRequest)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.L3ECC_EMM_TRACKING_AREA_UPDATE_ACCEPT_UL)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.EpsMmAttachRequest)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.AttachAccept)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]


    public abstract class EpsMmeCodeComposer : NORRIRA.InformationElement.EpsMmeCodeComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Seven handlers: five matched by message identity and two by information element
                // identity.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<GutiReallocationCommand>(
                        msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.GutiReallocationCommand),
                        OnGutiReallocationCommand),
                    ComposerTaskBuilder.Receive<AttachAccept>(
                        msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.AttachAccept),
                        OnAttachAccept),
                    ComposerTaskBuilder.Receive<AttachRequest>(
                        msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.EpsMmAttachRequest),
                        OnAttachRequest),
                    ComposerTaskBuilder.Receive<TrackingAreaUpdateRequest>(
                        msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.TrackingAreaUpdateRequest),
                        OnTrackingAreaUpdateRequest),
                    ComposerTaskBuilder.Receive<TrackingAreaUpdateAccept>(
                        msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.L3ECC_EMM_TRACKING_AREA_UPDATE_ACCEPT_UL),
                        OnTrackingAreaUpdateAccept),
                    ComposerTaskBuilder.Receive<RadioTechnology>(
                        ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology),
                        OnRadioTechnologyChange),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect));
            }
        }

        private void OnGutiReallocationCommand(GutiReallocationCommand msg)
        {
            // A message that fails to decode is dropped with no call and no state change.
            if (msg.TryDecodeMessage())
            {
                // A command without a GUTI gives no code, so the value is put out of context
                // rather than left unchanged.
                if (msg.Guti.OptionalGuti != null)
                {
                    CreateIfChanged(msg.UtcTime, msg.Guti.OptionalGuti.MmeCode);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnAttachAccept(AttachAccept msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Both GUTI levels must be present to use the accept's own code. For example, if
                // the accept has no GUTI but an earlier request carried code 5, CreateIfChanged
                // receives 5; with neither, no call is made.
                if (msg.OptionalGuti != null && msg.OptionalGuti.OptionalGuti != null)
                {
                    CreateIfChanged(msg.UtcTime, msg.OptionalGuti.OptionalGuti.MmeCode);
                }
                else if (this.mmeCodeFromAttachRequest.HasValue)
                {
                    CreateIfChanged(msg.UtcTime, this.mmeCodeFromAttachRequest.Value);
                }
                // Cleared whichever branch ran, so a later accept without a GUTI cannot reuse a
                // code from an older request.
                this.mmeCodeFromAttachRequest = null;
            }
        }

        private void OnAttachRequest(AttachRequest msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A request without a GUTI stores null, erasing any earlier pending code; a second
                // request overwrites the first.
                this.mmeCodeFromAttachRequest = msg.EpsMobileIdentity.OptionalGuti != null ? msg.EpsMobileIdentity.OptionalGuti.MmeCode : (byte?)null;
            }
        }

        private void OnTrackingAreaUpdateAccept(TrackingAreaUpdateAccept msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalGuti != null && msg.OptionalGuti.OptionalGuti != null)
                {
                    CreateIfChanged(msg.UtcTime, msg.OptionalGuti.OptionalGuti.MmeCode);
                }
                else if (this.mmeCodeFromTrackingAreaUpdateRequest.HasValue)
                {
                    CreateIfChanged(msg.UtcTime, this.mmeCodeFromTrackingAreaUpdateRequest.Value);
                }
                this.mmeCodeFromTrackingAreaUpdateRequest = null;
            }
        }

        private void OnTrackingAreaUpdateRequest(TrackingAreaUpdateRequest msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Uses the old GUTI the UE reports, which the accept falls back to when it carries
                // no GUTI of its own.
                this.mmeCodeFromTrackingAreaUpdateRequest = msg.OldGuti.OptionalGuti != null 
                    ? msg.OldGuti.OptionalGuti.MmeCode 
                    : (byte?)null;
            }
        }

        /// <summary>
        /// Runs for every radio technology value, including Lte, unlike the throughput composers;
        /// the pending request codes are not cleared here.
        /// </summary>
        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Pending codes shared between each request handler and its accept handler; null means
        /// there is no fallback.
        /// </summary>
        private byte? mmeCodeFromTrackingAreaUpdateRequest;
        private byte? mmeCodeFromAttachRequest;
    }
}
