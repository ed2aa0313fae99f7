using Microsoft.Practices.Unity;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using NORRIRA.Configuration.SettingsModel;
using NORRIRA.Core.Serialization;
using NORRIRA.Core.Timers;
using NORRIRA.Domain;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Instrumentation.ServiceModel;
using NORRIRA.ServiceModel.Settings;
using NORRIRA.ServiceModel.SettingsModel;
using NORRIRA.ServiceModel.SettingsUpgrade;


namespace NORRIRA.ServiceModel
{
  /// <summary>
  /// NORRIRA.ServiceModel domain module description
  /// </summary>
  public class DomainModule : NORRIRA.Domain.DomainModule
  {
    /// <summary>
    /// <para>
    /// When overridden in an implementing class, this method is called by Initialize(IUnityContainer)
    /// in order to execute a domain module's specific initialization.
    /// </para>
    /// <para>
    /// The inherited methods AddService, AddExecutionSummaryItems, AddConfigurationFileSchema,
    /// AddDiagnosticLogCategories, AddPermissionDescriptions, AddRoleDefaults, and AddRolePermissions
    /// may be used (as extension methods for IUnityContainer) to simplify the definitional aspects of the domain model.
    /// </para>
    /// </summary>
    /// <param name="container">
    /// The IUnityContainer on which to perform the module initialization.
    /// </param>
    protected override void OnInitModule(IUnityContainer container)
    {
      InitModule(container);
    }

    [MethodImpl(MethodImplOptions.NoOptimization |
                MethodImplOptions.NoInlining)]
    protected void InitModule(IUnityContainer container)
    {
      container.RegisterType<IServiceProviderManager, ServiceProviderManager>(new ContainerControlledLifetimeManager());
      container.RegisterType<IServiceProviderInformationManager, ServiceProviderInformationManager>(new ContainerControlledLifetimeManager());
      container.RegisterType<IServiceFactory, ServiceFactory>();
      // What a provider and the sessions of its services are given (ContainerInitialization, ServiceSessionFactory).
      container.RegisterType<ILabelInstrumentationProvider, LabelInstrumentationProvider>();
      container.RegisterType<IServiceInstrumentationProvider, ServiceInstrumentationProvider>();
      container.RegisterType<ISharedTimer, SharedTimer>(new ContainerControlledLifetimeManager(), new InjectionConstructor(new Timer()));
      container.RegisterType<ISettingsStore, ServiceSettingsStore>(Names.SettingsStoreServiceName, new ContainerControlledLifetimeManager());
      container.RegisterType<SettingsUpgrader, SettingsModelSettingsUpgrader>(Names.SettingsStoreServiceName + Names.SettingsModelUpgraderServiceName);

      container.RegisterType<SettingsUpgrader, LegacyToSettingsModelSettingsUpgrader>(Names.SettingsStoreServiceName + Names.LegacyToSettingsModelUpgraderServiceName);

      container.RegisterType<SurrogateResolver, Resolver>(Names.DataContractSerializerServiceName);
    }
  }
}
