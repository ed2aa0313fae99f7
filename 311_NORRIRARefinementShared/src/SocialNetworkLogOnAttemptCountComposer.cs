/*
 * Shared base for log-on attempt counters. It ends the current output context when valid equipment
 * disconnect information arrives, and exposes that handling as a task for derived composers to
 * combine with their own.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class SocialNetworkLogOnAttemptCountComposer : NORRIRA.InformationElement.SocialNetworkLogOnAttemptCountComposer
    {
        /// <summary>
        /// A new Choice task is built on each read, with equipment disconnect as its only branch.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
            }
        }

        void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Invalid disconnect elements are ignored, so the output stays in context.
            if (ie.IsValid())
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
