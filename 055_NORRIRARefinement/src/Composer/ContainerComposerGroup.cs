using System;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Composer
{
    public partial class ContainerComposerGroup : ComposerGroup
    {
        protected override void ProcessContainer(ComposerGroupContainer container, Action<InformationElement> handler)
        {
            if (container.ProducerInput.IsMessage() || container.ProducerInput.IsServiceInformation())
                ProcessComposers(container.ProducerInput, container.ProviderInstanceIdentity, handler);
        }
    }
}
