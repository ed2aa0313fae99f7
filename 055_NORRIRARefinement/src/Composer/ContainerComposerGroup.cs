/*
 * Runs its composers directly on the producer input, under the highest generation number, and only
 * for message or service-information inputs.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Composer
{
    public partial class ContainerComposerGroup : ComposerGroup
    {
        /// <summary>
        /// The container composers run after every generation of the other composers.
        /// </summary>
        internal ContainerComposerGroup(IEnumerable<IComposer> composers)
            : base(int.MaxValue, composers)
        {
        }

        /// <summary>
        /// Skips the dependency lookup, the result elements and FinalCompose; any other input
        /// produces nothing.
        /// </summary>
        protected override void ProcessContainer(ComposerGroupContainer container, Action<Domain.Refinement.InformationElement> handler)
        {
            if (container.ProducerInput.IsMessage() || container.ProducerInput.IsServiceInformation())
                ProcessComposers(container.ProducerInput, container.ProviderInstanceIdentity, handler);
        }
    }
}
