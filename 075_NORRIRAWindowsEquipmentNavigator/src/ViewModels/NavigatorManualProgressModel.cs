/*
 * Progress entry whose report is pushed in from outside. The constructor sets the first report and
 * Update replaces it. Both go through the base ExecutionProgress setter, which raises the change
 * notifications.
 */
using System;
using NORRIRA.Core.Synchronization;
using NORRIRA.Windows.NavigatorCommon.ViewModels;

namespace NORRIRA.Windows.EquipmentNavigatorModule.ViewModels
{
    internal sealed class NavigatorManualProgressModel : NavigatorProgressModel
    {
        internal NavigatorManualProgressModel(String name, ProgressReport progressReport)
            : base(name)
        {
            this.ExecutionProgress = progressReport;
        }

        internal void Update(ProgressReport progressReport)
        {
            this.ExecutionProgress = progressReport;
        }
    }
}
