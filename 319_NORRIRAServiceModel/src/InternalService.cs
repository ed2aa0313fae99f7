namespace NORRIRA.ServiceModel
{
  using NORRIRA.Domain.ServiceModel;
  using NORRIRA.IdentityRepository;

  /// <summary>
  /// A service that a service provider makes for its own control (activate, deactivate, duration), beside the
  /// services of its equipment.
  /// </summary>
  public abstract class InternalService<TSettings, TSettingsSet> : Service<TSettings, TSettingsSet>
    where TSettings : IServiceSettings
    where TSettingsSet : IServiceSettingsSet
  {
    protected InternalService(Identity serviceProviderInstanceIdentity, ServiceSessionFactory sessionFactory, IServiceManager manager)
      : base(serviceProviderInstanceIdentity, sessionFactory, manager)
    {
    }
  }
}
