/*
 * Assigns a label to a service provider through the post-processing label manager, which is also
 * handed to the ChangeLabelService base together with the command state service.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.Route;
using NORRIRA.Windows.NavigatorCommon.Services;

namespace NORRIRA.Windows.RouteNavigatorModule.Services
{
    internal class PostProcessingChangeLabelService : ChangeLabelService, IPostProcessingChangeLabelService
    {
        private readonly IPostProcessingLabelManager labelManager;

        #region IChangeLabelService Members

        public void ChangeLabel(IServiceProviderInformation provider, Label label)
        {
            // A null label is dropped here, so the label manager never receives one.
            if (label == null)
                return;
            labelManager.AssignLabel(provider, label, true);
        }

        #endregion

        public PostProcessingChangeLabelService(ICommandStateService stateService, IPostProcessingLabelManager labelManager)
            : base(stateService, labelManager)
        {
            this.labelManager = labelManager;
        }
    }
}
