/*
 * Shared base for Pelrebex product configurations. Each product holds an identity, a service
 * provider type, settings and an AT supervisor. Configure is the public entry: it passes only air
 * interface channels to the overridable ConfigurePelrebexChannel hook, and subclasses also supply
 * per-channel additions.
 */
namespace NORRIRA.Equipment.Pelrebex.Configuration.Product
{
  using System;
  using System.Collections.Generic;
  using System.Diagnostics.CodeAnalysis;
  using NORRIRA.Core.Synchronization;
  using NORRIRA.Domain.ServiceModel;
  using NORRIRA.IdentityRepository;

  public abstract class BaseProduct : IProduct
  {
    private PelrebexSettings settings;
    private Identity identity;
    private Type serviceProviderType;
    private PelrebexAtSupervisor atSupervisor;

    #region IProduct Members

    [SuppressMessage( "Microsoft.Performance", "CA1800", Justification = "Performance is not an issue" )]
    public bool Configure( object value )
    {
      // The is test fails for null and for every other type, so those inputs return false without
      // reaching the hook, and the as cast below cannot yield null.
      if( value is AirInterfaceChannel )
      {
        return ConfigurePelrebexChannel( value as AirInterfaceChannel );
      }
      return false;
    }

    public PelrebexSettings Settings
    {
      protected get { return settings; }
      set { settings = value; }
    }

    public Identity Identity
    {
      get { return identity; }
      private set { identity = value; }
    }

    public Type ServiceProviderType
    {
      get { return serviceProviderType; }
      private set { serviceProviderType = value; }
    }

    /// <summary>
    /// Subclasses copy this reference onto each channel they configure, so a supervisor assigned
    /// later does not reach channels already configured.
    /// </summary>
    public PelrebexAtSupervisor AtSupervisor
    {
      get { return atSupervisor; }
      set { atSupervisor = value; }
    }
    #endregion

    protected BaseProduct( Identity identity, Type serviceProviderType )
    {
      Identity = identity;
      ServiceProviderType = serviceProviderType;
    }

    /// <summary>
    /// So that might be implemented by the extending class.
    /// </summary>
    /// <param name="pelrebexChannel">Airinterface channel, probably pelrebex.</param>
    /// <returns>Successful or not in configuration.</returns>
    protected virtual bool ConfigurePelrebexChannel( AirInterfaceChannel pelrebexChannel )
    {
      // By default every channel is reported as not configured unless a subclass overrides this.
      return false;
    }

    /// <summary>
    /// So that might be implemented by the extending class.
    /// </summary>
    /// <param name="pelrebexSettings">Pelrebex settings class</param>
    protected virtual void ConfigureSettings( PelrebexSettings pelrebexSettings )
    {}

    public abstract IEnumerable<IAddition> GetAdditions( AirInterfaceChannel airInterfaceChannel, Synchronizer moduleSynchronizer );
  }
}
