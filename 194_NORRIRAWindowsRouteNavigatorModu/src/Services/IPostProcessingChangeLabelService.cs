using NORRIRA.DataModel;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.Route;
using NORRIRA.Windows.NavigatorCommon.Services;

namespace NORRIRA.Windows.RouteNavigatorModule.Services
{
    /// <summary>
    /// Changes the label of a provider of an opened route.
    /// </summary>
    public interface IPostProcessingChangeLabelService : IChangeLabelService
    {
        void ChangeLabel(IServiceProviderInformation provider, Label label);
    }
}
