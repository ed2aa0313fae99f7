using Microsoft.Practices.Unity;

using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Publisher
{
    /// <summary>
    /// The container publishers of real time routes: one is made for a route the first time it is asked for.
    /// </summary>
    public class RealTimeContainerPublisherManager : ContainerPublisherManager
    {
        public RealTimeContainerPublisherManager(IUnityContainer container)
            : base(PublisherType.RealTime, container)
        {
        }
    }
}
