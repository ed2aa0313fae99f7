/*
 * Composes the EV-DO active set SINR element. BaseComposerTask handles only equipment disconnects
 * and active set updates. A disconnect always emits out of context. An active set update emits out
 * of context when it is not in context, and it is stored either way for derived classes to read.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnected)]
    [ComposerDependency(InformationElementIdentity.EvdoActiveSetChannelPilotPn)]
    public abstract class EvdoActiveSetSinrComposer : global::NORRIRA.InformationElement.EvdoActiveSetSinrComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(delegate(IIdentifiable ie) { return ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnected); }, OnEquipmentDisconnect),

                    ComposerTaskBuilder.Receive<InternalCdmaActiveSetChannelPilotPn>(delegate(IIdentifiable ie) { return ie.IsInformationElement(InformationElementIdentity.EvdoActiveSetChannelPilotPn); }, OnInternalCdmaActiveSetChannelPilotPn)
                    );
            }
        }
        protected InternalCdmaActiveSetChannelPilotPn LatestInternalCdmaActiveSetChannelPilotPn { get; private set; }
        /// <summary>
        /// Virtual, so derived classes can replace the default out-of-context emission on
        /// disconnect.
        /// </summary>
        protected virtual void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
        private void OnInternalCdmaActiveSetChannelPilotPn(InternalCdmaActiveSetChannelPilotPn ie)
        {
            // The active set is stored even when unusable, so
            // LatestInternalCdmaActiveSetChannelPilotPn may be null or out of context.
            if (!ie.IsNotNullAndInContext())
                CreateOutOfContext(ie.UtcTime);
            LatestInternalCdmaActiveSetChannelPilotPn = ie;
        }
    }
}
