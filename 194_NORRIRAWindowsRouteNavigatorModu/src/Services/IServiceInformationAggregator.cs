using System.Collections.Generic;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Windows.RouteNavigatorModule.Services
{
    /// <summary>
    /// Aggregates the service information of the visible providers.
    /// </summary>
    public interface IServiceInformationAggregator
    {
        IEnumerable<ServiceInformation> PerformAggregation(IEnumerable<ServiceInformation> source, IEnumerable<Identity> visibleIdentities);
    }
}
