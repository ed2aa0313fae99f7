using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Windows.NavigatorCommon.Services;

namespace NORRIRA.Windows.EquipmentNavigatorModule.Services
{
    /// <summary>
    /// Changes the label of a connected service provider (written from its callers; the route navigator's
    /// IPostProcessingChangeLabelService does the same for the providers of an opened route).
    /// </summary>
    internal interface ILiveChangeLabelService : IChangeLabelService
    {
        void ChangeLabel(IServiceProvider provider, Label label);
    }
}
