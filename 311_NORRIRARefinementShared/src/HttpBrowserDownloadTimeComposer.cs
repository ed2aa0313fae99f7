/*
 * Adds to the download time composer a task for equipment disconnects. A matching
 * EquipmentDisconnect makes the composer call the inherited CreateOutOfContext with its UtcTime,
 * but only if the element is valid. The class is abstract, and derived composers must include
 * BaseComposerTask in their own activation for the handler to run.
 */
namespace NORRIRA.Refinement.Shared
{
    using DataModel;
    using Composer;
    using IdentityRepository;
    using InformationElement;

    using NORRIRA.InformationElement;
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class HttpBrowserDownloadTimeComposer : NORRIRA.InformationElement.HttpBrowserDownloadTimeComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return
                    ComposerTaskBuilder.Choice
                    (
                        new IComposerTask[]
                        {
                            ComposerTaskBuilder.Receive<EquipmentDisconnect>
                            (
                                ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                                OnEquipmentDisconnect
                            )
                        }
                    );
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // An invalid disconnect is ignored and produces nothing.
            if (ie.IsValid())
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
