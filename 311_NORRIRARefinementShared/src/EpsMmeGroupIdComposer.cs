/*
 * Tracks the MME group id of an EPS device from NAS signalling. It passes the id to
 * CreateIfChanged, or calls CreateOutOfContext when no id can be taken from the message.
 * BaseComposerTask routes each incoming message or information element to one handler. Attach and
 * tracking area update requests only cache the group id from the GUTI they carry. The matching
 * accept then passes on its own GUTI's group id, or failing that the cached one, and clears the
 * cache. A GUTI reallocation is passed on straight away, while radio technology updates and
 * equipment disconnects always call CreateOutOfContext.
 */
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(MessageIdentity.TrackingAreaUpdateRequest)]
    [ComposerDependency(MessageIdentity.TrackingAreaUpdateAccept)]
    [ComposerDependency(MessageIdentity.AttachRequest)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(MessageIdentity.GutiReallocationCommand)]
    [ComposerDependency(MessageIdentity.AttachAccept)]
    public abstract class EpsMmeGroupIdComposer : NORRIRA.InformationElement.EpsMmeGroupIdComposer
    {
        /// <summary>
        /// Group id from the old GUTI of the last decoded tracking area update request, held until
        /// the next decoded accept. It is null when that request carried no GUTI or an accept has
        /// already consumed it.
        /// </summary>
        private ushort? mmeGroupIdFromTrackingAreaUpdateRequest;
        /// <summary>
        /// Group id from the GUTI of the last decoded attach request, held until the next decoded
        /// attach accept. It is null when the request had no GUTI or the value was consumed.
        /// </summary>
        private ushort? mmeGroupIdFromAttachRequest;

        /// <summary>
        /// Built anew on each read as a Choice over seven receivers, each pairing an identity test
        /// with its handler; being protected, it is how derived composers run these handlers.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
            
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<GutiReallocationCommand>(
                        msg => msg.IsMessage(MessageIdentity.GutiReallocationCommand),
                        OnGutiReallocationCommand),
                    ComposerTaskBuilder.Receive<AttachRequest>(
                        msg => msg.IsMessage(MessageIdentity.AttachRequest),
                        OnAttachRequest),
                    ComposerTaskBuilder.Receive<AttachAccept>(
                        msg => msg.IsMessage(MessageIdentity.AttachAccept),
                        OnAttachAccept),
                    ComposerTaskBuilder.Receive<TrackingAreaUpdateRequest>(
                        msg => msg.IsMessage(MessageIdentity.TrackingAreaUpdateRequest),
                        OnTrackingAreaUpdateRequest),
                    ComposerTaskBuilder.Receive<TrackingAreaUpdateAccept>(
                        msg => msg.IsMessage(MessageIdentity.TrackingAreaUpdateAccept),
                        OnTrackingAreaUpdateAccept),
                    ComposerTaskBuilder.Receive<RadioTechnology>(
                        ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                        OnRadioTechnologyChange),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect)
                    );
            }
        }
        
        private void OnGutiReallocationCommand(GutiReallocationCommand msg)
        {
            // An undecodable command is ignored entirely: nothing is created and neither cache
            // changes.
            if (msg.TryDecodeMessage())
            {
                if (msg.Guti.OptionalGuti != null)
                {
                    CreateIfChanged(msg.UtcTime, msg.Guti.OptionalGuti.MmeGroupId);
                }
                else
                {
                    // A reallocation without a GUTI leaves no group id to use, so the value is put
                    // out of context.
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnAttachRequest(AttachRequest msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            
            if (msg.EpsMobileIdentity.OptionalGuti != null)
            {
                // Only cached here; the accept decides whether this value or the accept's own GUTI
                // is used.
                mmeGroupIdFromAttachRequest = msg.EpsMobileIdentity.OptionalGuti.MmeGroupId;
            }
            else
            {
                // Clearing stops a group id cached by an earlier request from being used for this
                // attach.
                mmeGroupIdFromAttachRequest = null;
                return;
            }
        }

        private void OnAttachAccept(AttachAccept msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            
            if (msg.OptionalGuti != null && msg.OptionalGuti.OptionalGuti != null)
            {
                // A GUTI in the accept takes precedence over the value cached from the request.
                CreateIfChanged(msg.UtcTime, msg.OptionalGuti.OptionalGuti.MmeGroupId);
            }
            else if (mmeGroupIdFromAttachRequest.HasValue)
            {
                // For example, a request whose GUTI had group id 500 followed by an accept without
                // a GUTI passes 500 here.
                CreateIfChanged(msg.UtcTime, mmeGroupIdFromAttachRequest.Value);
            }
            // Cleared after every decoded accept, used or not, so a second accept without a GUTI
            // creates nothing; an accept that fails to decode returns earlier and keeps the cache.
            mmeGroupIdFromAttachRequest = null;
        }
        
        private void OnTrackingAreaUpdateAccept(TrackingAreaUpdateAccept msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            
            if (msg.OptionalGuti != null && msg.OptionalGuti.OptionalGuti != null)
            {
                CreateIfChanged(msg.UtcTime, msg.OptionalGuti.OptionalGuti.MmeGroupId);
            }
            else if (mmeGroupIdFromTrackingAreaUpdateRequest.HasValue)
            {
                CreateIfChanged(msg.UtcTime, mmeGroupIdFromTrackingAreaUpdateRequest.Value);
            }
            // Same rule as for attach: any decoded accept consumes the cached request value.
            mmeGroupIdFromTrackingAreaUpdateRequest = null;
        }
        
        private void OnTrackingAreaUpdateRequest(TrackingAreaUpdateRequest msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            
            if (msg.OldGuti.OptionalGuti != null)
            {
                // Cached until the accept; not passed on by the request itself.
                mmeGroupIdFromTrackingAreaUpdateRequest = msg.OldGuti.OptionalGuti.MmeGroupId;
            }
            else
            {
                mmeGroupIdFromTrackingAreaUpdateRequest = null;
                return;
            }
        }

        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            // Any radio technology update, whatever its value, puts the group id out of context.
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
