/*
 * Registers DataReductionManager as the container's single IDataReductionManager. Also defines a
 * post-reduction provider that adds no filters, so once activated it passes objects straight to
 * its handler.
 */
using NORRIRA.Domain;
using NORRIRA.Domain.DataReduction;
using NORRIRA.IdentityRepository;
using Microsoft.Practices.Unity;

namespace NORRIRA.DataReduction
{
    [ProducerIdentityAttribute(NORRIRA.IdentityRepository.ProducerIdentity.Unknown)]
    internal sealed class NullPostReductionProvider :
        PostReductionProvider
    {
        public NullPostReductionProvider(IUnityContainer container)
            : base(container)
        {
        }

        protected override void OnActivate()
        {
        }
    }

    public class DomainModule : NORRIRA.Domain.DomainModule
    {
        protected override void OnInitModule(IUnityContainer container)
        {
            // ContainerControlledLifetimeManager makes every resolve from this container return
            // the same instance.
            container.RegisterType<IDataReductionManager, DataReductionManager>(new ContainerControlledLifetimeManager());
        }
    }
}
