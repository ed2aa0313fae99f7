/*
 * Resolves the IContainerPublisher registered under the name given by publisherType.ToString(),
 * and passes identity to a constructor parameter that must be named "identity".
 */
namespace NORRIRA.Refinement
{
    using Microsoft.Practices.Unity;

    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;

    internal static class UnityContainerExtensions
    {
        internal static IContainerPublisher ResolveContainerPublisher(this IUnityContainer container, PublisherType publisherType, Identity identity)
        {
            return container.Resolve<IContainerPublisher>(publisherType.ToString(), new ParameterOverride("identity", identity));
        }
    }
}
