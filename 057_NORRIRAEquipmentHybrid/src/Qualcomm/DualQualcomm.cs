/*
 * Builds the channels of a device that carries two Qualcomm radio interfaces, along with its data,
 * PESQ listening, quality-measurement and on-device channels, and owns the helpers it builds them
 * with. OnCreateChannel picks a factory or constructor by the descriptor's channel category. Each
 * RF channel is bound to one of two settings blocks and configured by the matching product
 * configurator. Both configurators are resolved lazily from the Unity container, using the product
 * that ProductList finds for the equipment's model identity. OnDispose releases and clears the
 * configurators and factories that OnCreateChannel relies on.
 */
namespace NORRIRA.Equipment.Hybrid.Qualcomm
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;

  using Microsoft.Ccr.Core;
  using Microsoft.Practices.Unity;
  using Framework;
  using NORRIRA.Equipment.Qualcomm.ProductConfiguration;
  using ServiceModel;
  using NORRIRA.Core.Trace;
  using NORRIRA.Domain;
  using NORRIRA.Domain.Components;
  using NORRIRA.Domain.Equipment;
  using Domain.Refinement;
  using Domain.ServiceModel;
  using NORRIRA.DataModel;
  using NORRIRA.Domain.License;
  using Data;
  using Domain.Decoder;
  using DeviceInformation = Framework.DeviceInformation;
  using Equipment.OnDevice;
  using Configuration;
  using QualityMeasurement;
  using NORRIRA.Equipment.Qualcomm;
  using Pesq;
  using Settings;
  using Business;
  using NORRIRA.ServiceModel;
  using Equipment.AT;

  using AirInterfaceChannel = NORRIRA.Equipment.Qualcomm.AirInterfaceChannel;
  using AirInterfaceDescriptor = NORRIRA.Equipment.Qualcomm.AirInterfaceDescriptor;

  [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
  public partial class DualQualcomm : Equipment
  {
    #region Private data member
    private IProductConfigurator configurator1;
    private IProductConfigurator configurator2;
    private DataFactory dataFactory;
    private PesqFactory pesqFactory;
    private OnDeviceChannelFactory odmFactory;
    private ISubscriptionBroker informationElementBroker;
    private readonly IUnityContainer container;
    private readonly SimInformationResolver simInformationResolver;
    #endregion

    #region Public Property
    /// <summary>
    /// Casts the base settings to the dual settings type, giving null if the base holds another
    /// type. OnCreateChannel reads Settings1 and Settings2 from it for the two RF channels.
    /// </summary>
    [CLSCompliant(false)]
    public Settings.QualcommQualcommSettings Settings
    {
      get
      {
        return base.Settings as Settings.QualcommQualcommSettings;
      }
    }
    #endregion

    protected override IEnumerable<ServiceProviderChannel> OnCreateChannel(Domain.ServiceModel.ServiceProviderChannelDescriptor serviceProviderChannelDescriptor)
    {
      // Holds at most one channel. An unmatched category or a skipped RF descriptor returns this
      // list empty rather than null.
      List<ServiceProviderChannel> serviceProviderChannels = new List<ServiceProviderChannel>();

      EquipmentChannelDescriptor equipmentChannelDescriptor = serviceProviderChannelDescriptor as EquipmentChannelDescriptor;
      ServiceProviderChannel serviceProviderChannel = null;

      try
      {
        switch (serviceProviderChannelDescriptor.ChannelCategory)
        {
          case DataModel.ChannelCategory.Rf:
            // Only an AirInterfaceDescriptor says which of the two radios is meant, so any other
            // RF descriptor yields no channel.
            AirInterfaceDescriptor airInterfaceDescriptor = equipmentChannelDescriptor as AirInterfaceDescriptor;
            if (airInterfaceDescriptor != null)
            {
              if (airInterfaceDescriptor.Type == AirInterfaceDescriptor.ChannelType.First)
              {
                // The channel is stored before Configure runs, so the catch block can dispose it
                // if configuring throws.
                serviceProviderChannel = new AirInterfaceChannel(equipmentChannelDescriptor, Settings.Settings1);
                Configurator1.Configure(serviceProviderChannel);
              }
              else if (airInterfaceDescriptor.Type == AirInterfaceDescriptor.ChannelType.Second && Configurator2 != null)
              {
                // Reached only when Configurator2 is not null. For a product whose second
                // configurator type is null, a Second descriptor produces no channel.
                serviceProviderChannel = new AirInterfaceChannel(equipmentChannelDescriptor, Settings.Settings2);
                Configurator2.Configure(serviceProviderChannel);
              }
            }
            break;
          case DataModel.ChannelCategory.Data:
          case DataModel.ChannelCategory.Traffic:
            // Data and Traffic share one factory and receive the whole dual settings object rather
            // than one of its halves.
            serviceProviderChannel = dataFactory.CreateDataChannel(equipmentChannelDescriptor, this.Settings);
            break;
          case DataModel.ChannelCategory.PesqListening:
            {
              PesqFactory factory = this.pesqFactory;
              EquipmentChannelDescriptor descriptor = equipmentChannelDescriptor;
              QualcommQualcommSettings settings = this.Settings;
              IdentityRepository.Identity modelIdentity = this.EquipmentDescriptor.ModelIdentity;
              Func<Type, IList<IAddition>> func = this.GetAddition;
              string recurringIdentity = this.EquipmentDescriptor.RecurringIdentity;
              // The phone-number callback captures this equipment, so the factory can ask the SIM
              // resolver for the number with a tracer of its own instead of being handed a number
              // here.
              serviceProviderChannel = factory.CreatePesqChannel(descriptor, settings, modelIdentity, func, recurringIdentity, delegate(ITracer tracer)
              {
                return this.simInformationResolver.ResolvePhoneNumber(tracer, (NORRIRA.Domain.ServiceModel.IServiceProvider) this);
              }, (ILabelManager) this.LabelManager, this.EquipmentMonitor);
              break;
            }
          case DataModel.ChannelCategory.DataService:
            serviceProviderChannel = new QualityMeasurementChannel(equipmentChannelDescriptor, this.Settings, this.container);
            break;
          case DataModel.ChannelCategory.OnDevice:
          case DataModel.ChannelCategory.OnDeviceMeasurement:
            serviceProviderChannel = odmFactory.CreateChannel(equipmentChannelDescriptor, Settings);
            break;
        }

        if (serviceProviderChannel != null)
        {
          serviceProviderChannels.Add(serviceProviderChannel);
        }
      }
      catch
      {
        // Disposes a channel that was already built, for instance when Configure throws, so the
        // failure does not leave it open. The exception is then rethrown unchanged.
        if (serviceProviderChannel != null)
        {
          serviceProviderChannel.Dispose();
        }
        throw;
      }

      return serviceProviderChannels;
    }

    protected override Domain.ServiceModel.ServiceProviderDescriptor OnCreateProviderDescriptor()
    {
      return new DualQualcommDescriptor();
    }

    protected override IEquipmentMonitor OnCreateEquipmentMonitor ()
    {
      return new QualcommEquipmentMonitor(this, informationElementBroker);
    }

    #region Protected methods
    /// <summary>
    /// Each field is set to null after its disposal, so a second call with disposing true skips it.
    /// The base class is disposed last in both branches.
    /// </summary>
    protected override void OnDispose(bool disposing)
    {
      if (disposing)
      {
        if (configurator1 != null)
        {
          (configurator1 as IDisposable).Dispose();
          configurator1 = null;
        }
        if (configurator2 != null)
        {
          (configurator2 as IDisposable).Dispose();
          configurator2 = null;
        }
        if (dataFactory != null)
        {
          dataFactory.Dispose();
          dataFactory = null;
        }
        if (pesqFactory != null)
        {
          pesqFactory.Dispose();
          pesqFactory = null;
        }
        if (odmFactory != null)
        {
          odmFactory.Dispose();
          odmFactory = null;
        }
        informationElementBroker = null;
      }
      base.OnDispose (disposing);
    }
    #endregion

    #region Private methods
    /// <summary>
    /// Resolves the first configurator on first use and caches it. Mdm9200 is the fallback when the
    /// model identity matches no product; otherwise the product's ConfiguratorType is resolved.
    /// </summary>
    private IProductConfigurator Configurator1
    {
      get
      {
        if (configurator1 == null)
        {
          Type t = typeof (Mdm9200);
          Products.Product product = Products.ProductList.Instance.Find (this.EquipmentDescriptor.ModelIdentity);
          if (product != null)
          {
            t = product.ConfiguratorType;
          }
          configurator1 = container.Resolve (t) as IProductConfigurator;
        }
        return configurator1;
      }
    }

    /// <summary>
    /// Works like Configurator1 but reads ConfiguratorType2, and still falls back to Mdm9200 when
    /// no product matches. A matched product whose second type is null leaves the field null, so
    /// the lookup repeats on every access and callers must check for null.
    /// </summary>
    private IProductConfigurator Configurator2
    {
      get
      {
        if (configurator2 == null)
        {
          Type t = typeof (Mdm9200);
          Products.Product product = Products.ProductList.Instance.Find (this.EquipmentDescriptor.ModelIdentity);
          if (product != null)
          {
            t = product.ConfiguratorType2;
          }
          if (t != null)
          {
            configurator2 = container.Resolve(t) as IProductConfigurator;
          }
        }
        return configurator2;
      }
    }
    #endregion
  }
}
