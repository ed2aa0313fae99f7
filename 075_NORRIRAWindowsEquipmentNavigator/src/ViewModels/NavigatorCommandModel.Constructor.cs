using NORRIRA.Domain.ServiceModel;
using Microsoft.Practices.Prism.Commands;
using NORRIRA.Windows.NavigatorCommon.Utilities;

namespace NORRIRA.Windows.EquipmentNavigatorModule.ViewModels
{
    /// <summary>
    /// The constructor of a service or addition menu entry (written from its callers, which use the commands as
    /// made): the commands run the virtual hooks, as NavigatorEntityModel's do, and PropertyChanged can be raised
    /// without a listener.
    /// </summary>
    internal abstract partial class NavigatorCommandModel
    {
        protected NavigatorCommandModel()
        {
            this.PropertyChanged = (sender, args) => { };
            this.StartCommand = new ToolTipDelegateCommand<object>(this.OnStart, this.OnCanStart);
            this.StopCommand = new ToolTipDelegateCommand<ServiceSession>(this.OnStop, this.OnCanStop);
            this.PropertiesCommand = new DelegateCommand<string>(this.OnProperties, this.OnCanProperties);
        }
    }
}
