using Microsoft.Practices.Unity;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.SettingsModel;

namespace NORRIRA.Services
{
    /// <summary>
    /// The service manager that the domain module registers: it knows the services of this assembly and of
    /// NORRIRA.ServiceModel, and keeps their settings, the legacy settings and the settings model settings alike.
    /// </summary>
    public class ServiceManager : ServiceManagerBase
    {
        public ServiceManager(IUnityContainer container)
            : base(container,
                   new SelectorSettingsManager(new LegacySettingsManager(container), new SettingsModelSettingsManager(container)),
                   typeof(ServiceManager).Assembly,
                   typeof(ServiceManagerBase).Assembly)
        {
        }
    }
}
