using NORRIRA.DataModel;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Windows.NavigatorCommon.Services;

namespace NORRIRA.Windows.EquipmentNavigatorModule.Services
{
    /// <summary>
    /// Gives a connected service provider another label of the live label manager (written from its callers).
    /// </summary>
    internal class LiveChangeLabelService : ChangeLabelService, ILiveChangeLabelService
    {
        private readonly ILiveLabelManager labelManager;

        public LiveChangeLabelService(ICommandStateService stateService, ILiveLabelManager labelManager)
            : base(stateService, labelManager)
        {
            this.labelManager = labelManager;
        }

        public void ChangeLabel(IServiceProvider provider, Label label)
        {
            if (label == null)
            {
                return;
            }

            this.labelManager.AssignLabel(provider, label, true);
        }
    }
}
