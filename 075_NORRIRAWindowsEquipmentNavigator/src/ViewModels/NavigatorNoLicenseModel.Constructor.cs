using System.Globalization;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Windows.EquipmentNavigatorModule.ViewModels
{
    /// <summary>
    /// The constructor of the entry of a provider without licence (written from its callers): it shows the
    /// provider's manufacturer and model as the other entries do, has no label, and belongs to the provider's
    /// supplier, so that the supplier's detach removes it.
    /// </summary>
    internal sealed partial class NavigatorNoLicenseModel
    {
        public NavigatorNoLicenseModel(ServiceProviderDescriptor descriptor)
            : base(descriptor.ServerInstanceIdentity)
        {
            this.m_name = string.Format(CultureInfo.CurrentCulture, "{0} ({1})", descriptor.Manufacturer, descriptor.Model);
            this.m_label = string.Empty;
            this.m_instanceId = descriptor.InstanceIdentity;
        }
    }
}
