using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Addition;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.MIVOTO.AT;
using NORRIRA.Equipment.MIVOTO.TVP;
using NORRIRA.Equipment.MIVOTO.TVP.Additions;
using NORRIRA.Equipment.MIVOTO.TVP.Services;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Pesq.Settings;
using NORRIRA.Equipment.QualityMeasurement;
using NORRIRA.Equipment.QualityMeasurement.Utils;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;

namespace NORRIRA.Equipment.MIVOTO.Products
{
  /// <summary>
  ///  Defines common operations that are related to a phone.
  /// </summary>
  internal abstract class ProductBase : NORRIRA.Core.IDisposableImpl
  {
    #region Public Properties

    public MivotoAtSupervisor AtSupervisor
    { 
      get 
      { 
        return this.m_atSupervisor; 
      } 
      set 
      {
        m_atSupervisor = value; 
      }
    }

    public EquipmentDescriptor Descriptor
    { 
      get 
      { 
        return this.m_descriptor; 
      } 
      set 
      {
        m_descriptor = value; 
      }
    }

    public virtual PortRetainability PortRetainability
    {
      get 
      { 
        return PortRetainability.Dialog; 
      }
    }

    public virtual UeLicenseInfo LicenseInformation
    {
      get
      {
        if ( m_licenseInformation == null)
        {
          // Request license information from device
          this.AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(3), 
            (MivotoAtHandler atHandler) => 
            {
              var licenseMgr = new UeLicenseManager(atHandler);
              m_licenseInformation = licenseMgr.LicenseInfo;                     
            });     
        }

        return m_licenseInformation;          
      }
      set
      {                
        m_licenseInformation = value;
      }
    }

    public virtual Technology Gsm
    {
      get
      {
        Technology technology = new Technology(NORRIRA.Business.Gsm.TechnologyDescriptor);

        technology.Add(NORRIRA.Business.Gsm.Band850);
        technology.Add(NORRIRA.Business.Gsm.BandE900);
        technology.Add(NORRIRA.Business.Gsm.Band1800);
        technology.Add(NORRIRA.Business.Gsm.Band1900);
 
        return technology;
      }
    }

    public virtual Technology Wcdma
    {
      get
      {
        Technology technology = new Technology(NORRIRA.Business.Wcdma.TechnologyDescriptor);

        technology.Add(NORRIRA.Business.Wcdma.BandI);
        technology.Add(NORRIRA.Business.Wcdma.BandII);
        technology.Add(NORRIRA.Business.Wcdma.BandV);
 
        return technology;
      }
    }

    public virtual Technology Lte
    {
      get
      {
        return new Technology(NORRIRA.Business.Lte.TechnologyDescriptor);
      }
    }    

    public virtual TVP.Enums.FunctionGroup TvpFunctionGroup
    {
      get
      { 
        return TVP.Enums.FunctionGroup.NORRIRA;
      }
    }

    public NORRIRA.Equipment.QualityMeasurement.Utils.IVoiceQualityMeasurementSchedulerLink VoiceQualityMeasurementSchedulerLink
    { 
      get
      { 
        return this.m_voiceQualityMeasurementSchedulerLink; 
      } 
      set
      { 
        this.m_voiceQualityMeasurementSchedulerLink = value; 
      }
    }

    public Func<ITracer, PhoneNumber> PhoneNumberResolver
    { 
      get
      {
        return this.m_phoneNumberResolver;
      } 
      set
      {
        this.m_phoneNumberResolver = value ;
      }
    }

    #endregion Public Properties

    #region Public Methods

    /// <summary>
    /// Gets the service executer.
    /// </summary>
    /// <param name="type">The type.</param>
    /// <returns></returns>
    public IServiceExecuter GetServiceExecuter(Type type)
    {
      IServiceExecuter serviceExecuter = null;

      m_executerDictionary.TryGetValue(type, out serviceExecuter);

      return serviceExecuter;
    } 

    /// <summary>
    /// Gets the addition.
    /// </summary>
    /// <param name="type">The type.</param>
    /// <returns></returns>
    public IAddition GetAddition(Type type)
    {
      IAddition addition = null;
      m_additionDictionary.TryGetValue(type, out addition);
      return addition;
    }

    public virtual void ConfigureDataFactory(DataFactory dataFactory)
    {
      // Epc needs configuration, see derived products
      dataFactory.Capabilities = DataServiceCapabilities.Lte;
    }

    public virtual PesqSettings PesqSettings
    {
      get { return null; }
    }

    public virtual bool RequiresLogPointTimer
    {
      get { return false; }
    }

    /// <summary>
    /// Gets the reference sentences. These are programmed at a device.
    /// </summary>
    /// <param name="algorithm">The algorithm.</param>
    /// <param name="sentenceIndex">Index of the sentence.</param>
    /// <returns>Returns <see cref="Tuple{T1,T2}"/></returns>
    public virtual Tuple<string, string> GetReferenceSentences( MosAlgorithmType algorithm, int sentenceIndex)
    {
      return Tuple.Create(string.Empty, string.Empty);
    }

    #endregion

    #region Protected Methods
    /// <summary>
    /// Disposes of the base object.
    /// </summary>
    /// <param name="disposing">
    /// If the object is disposing.
    /// </param>
    protected override void OnDispose(bool disposing)
    {
      if (disposing)
      {
        if (this.tvpVoiceQualitySessionSelector != null)
        {
          QualityMeasurementLink.Instance.UnregisterSessionSelector(this.tvpVoiceQualitySessionSelector);
          this.tvpVoiceQualitySessionSelector.Dispose();
          this.tvpVoiceQualitySessionSelector = null;
        }

        foreach (var addition in m_additionDictionary.Values)
        {
          var disposable = addition as IDisposable;
          if (disposable != null)
          {
            disposable.Dispose();
          }
        }

        m_additionDictionary.Clear();
     
        foreach (KeyValuePair<Type, IServiceExecuter> kvp in m_executerDictionary)
        {
          IDisposable serviceExecuter = kvp.Value as IDisposable;
          if (serviceExecuter != null)
          {
            serviceExecuter.Dispose();
          } 
        }

        m_executerDictionary.Clear();

        // Release synchronizer
        ReleaseSynchronizer();

        // Terminate At Supervisor
        AtSupervisor = null;
      }
    }

    /// <summary>
    /// Gets this synchronizer; creating one if required.
    /// </summary>
    /// <value>
    /// The synchronizer <see cref="NORRIRA.Core.Synchronization.Synchronizer"/>.
    /// </value>
    protected Synchronizer Synchronizer
    {
      get
      {
        if (m_synchronizer == null)
        {
          SetupSynchronizer();
        }
        return m_synchronizer;
      }
    }

    /// <summary>
    /// Gets an instance of a <see cref="DialExecuter"/> object from the
    /// ServiceExecuter Dictionary.
    /// </summary>
    /// <param name="channel">The related channel to the service.</param>
    /// <returns>Returns instance of a <see cref="DialExecuter"/>.</returns>
    protected DialExecuter GetDialExecuter(TVPChannel channel)
    {
      IServiceExecuter dialExecuter;

      if (!m_executerDictionary.TryGetValue(typeof(IDialExecuter), out dialExecuter))
      {
        dialExecuter = new DialExecuter(channel.Identity, channel,
            Synchronizer);

        m_executerDictionary.Add(typeof(IDialExecuter), dialExecuter);
      }
      return dialExecuter as DialExecuter;
    }

    /// <summary>
    /// Gets a AnswerExecuter.
    /// </summary>
    /// <param name="channel">The related channel to the service.</param>
    /// <returns>Returns instance of a <see cref="AnswerExecuter"/>.</returns>
    protected AnswerExecuter GetAnswerExecuter(TVPChannel channel)
    {
      IServiceExecuter answerExecuter;

      if (!m_executerDictionary.TryGetValue(typeof(IAnswerExecuter), out answerExecuter))
      {
        answerExecuter = new AnswerExecuter(channel.Identity, 
          channel, Synchronizer);

        m_executerDictionary.Add(typeof(IAnswerExecuter), answerExecuter);
      }
      return answerExecuter as AnswerExecuter;
    }

    /// <summary>
    /// Gets a HangUpExecuter.
    /// </summary>
    /// <param name="channel">The related channel to the service.</param>
    /// <returns>Returns instance of a <see cref="HangUpExecuter"/>.</returns>
    protected HangUpExecuter GetHangUpExecuter(TVPChannel channel)
    {
      IServiceExecuter hangUpExecuter;

      if (!m_executerDictionary.TryGetValue(typeof(IHangUpExecuter), out hangUpExecuter))
      {
        hangUpExecuter = new HangUpExecuter(channel.Identity, channel, Synchronizer);

        m_executerDictionary.Add(typeof(IHangUpExecuter), hangUpExecuter);
      }
      return hangUpExecuter as HangUpExecuter;
    }

    /// <summary>
    /// Gets an instance of a <see cref="VideoDialExecuter"/> object from the
    /// ServiceExecuter Dictionary.
    /// </summary>
    /// <param name="channel">The related channel to the service.</param>
    /// <returns>Returns instance of a <see cref="VideoDialExecuter"/>.</returns>
    protected VideoDialExecuter GetVideoDialExecuter(TVPChannel channel, IProduct product)
    {
      IServiceExecuter videoDialExecuter;

      if (!m_executerDictionary.TryGetValue(typeof(IVideoDialExecuter), out videoDialExecuter))
      {
        videoDialExecuter = new VideoDialExecuter(channel.Identity, channel,
            Synchronizer, product);

        m_executerDictionary.Add(typeof(IVideoDialExecuter), videoDialExecuter);
      }
      return videoDialExecuter as VideoDialExecuter;
    }


    /// <summary>
    /// Gets an instance of a <see cref="RssiScanExecuter"/> object from the
    /// ServiceExecuter Dictionary.
    /// </summary>
    /// <param name="channel">The related channel to the service.</param>
    /// <returns>Returns instance of a <see cref="RssiScanExecuter"/>.</returns>
    protected RssiScanExecuter GetRssiScanExecuter(TVPChannel channel)
    {
      IServiceExecuter rssiScanExecuter;

      if (!m_executerDictionary.TryGetValue(typeof(IRssiScanExecuter), out rssiScanExecuter))
      {
        rssiScanExecuter = new RssiScanExecuter(channel.Identity, channel,
            Synchronizer, this.GsmCollection);

        m_executerDictionary.Add(typeof(IRssiScanExecuter), rssiScanExecuter);
      }
      return rssiScanExecuter as RssiScanExecuter;
    }

    /// <summary>
    /// Gets an instance of a <see cref="PilotScanExecuter"/> object from the
    /// ServiceExecuter Dictionary.
    /// </summary>
    /// <param name="channel">The related channel to the service.</param>
    /// <returns>Returns instance of a <see cref="PilotScanExecuter"/>.</returns>
    protected PilotScanExecuter GetCpichScanExecuter(TVPChannel channel)
    {
      IServiceExecuter cpichScanExecuter;

      if (!m_executerDictionary.TryGetValue(typeof(ICpichScanExecuter), out cpichScanExecuter))
      {
        cpichScanExecuter = new PilotScanExecuter(channel.Identity, channel,
            Synchronizer, this.WcdmaCollection, channel.Broker);

        m_executerDictionary.Add(typeof(ICpichScanExecuter), cpichScanExecuter);
      }
      return cpichScanExecuter as PilotScanExecuter;
    }



    /// <summary>
    /// Gets an instance of a <see cref="NetworkScanExecuter"/> object from the
    /// ServiceExecuter Dictionary.
    /// </summary>
    /// <param name="channel">The related channel to the service.</param>
    /// <returns>Returns instance of a <see cref="NetworkScanExecuter"/>.</returns>
    protected NetworkScanExecuter GetNetworkScanExecuter(TVPChannel channel)
    {
      IServiceExecuter networkScanExecuter;

      if (!m_executerDictionary.TryGetValue(typeof(INetworkScanExecuter), out networkScanExecuter))
      {
        networkScanExecuter = new NetworkScanExecuter(channel.Identity, channel,
            Synchronizer, this.WcdmaCollection);

        m_executerDictionary.Add(typeof(INetworkScanExecuter), networkScanExecuter);
      }
      return networkScanExecuter as NetworkScanExecuter;
    }

    /// <summary>
    /// Gets an instance of a <see cref="AtExecuter"/> object from the
    /// ServiceExecuter Dictionary.
    /// </summary>
    /// <param name="channel">The related channel to the service.</param>
    /// <returns>Returns instance of a <see cref="AtExecuter"/>.</returns>
    protected AtExecuter GetAtExecuter(TVPChannel channel)
    {
      IServiceExecuter atExecuter;

      if (!m_executerDictionary.TryGetValue(typeof(IATExecuter), out atExecuter))
      {        
        atExecuter = new AtExecuter(channel.Identity, channel,
            Synchronizer);

        m_executerDictionary.Add(typeof(IATExecuter), atExecuter);
      }
      return atExecuter as AtExecuter;
    }

    protected void RegisterVoiceQualitySessionSelector(TVPChannel channel)
    {
      if (this.tvpVoiceQualitySessionSelector == null)
      {
        this.tvpVoiceQualitySessionSelector = new NORRIRA.Equipment.EMP.TVP.Services.TvpVoiceQualitySessionSelector(channel, Synchronizer, this);
        QualityMeasurementLink.Instance.RegisterSessionSelector(this.tvpVoiceQualitySessionSelector);
      }
    }

    protected void GetVoiceServices(TVPChannel channel, IServiceFactory factory, List<ServiceIdentity> services)
    {
      if (channel != null)
      {
        // Configure Factory
        factory.RegisterExecuter<IDialExecuter>(GetDialExecuter(channel));
        factory.RegisterExecuter<IAnswerExecuter>(GetAnswerExecuter(channel));
        factory.RegisterExecuter<IHangUpExecuter>(GetHangUpExecuter(channel));

        // Specify services
        services.Add(ServiceIdentity.CircuitDial);
        services.Add(ServiceIdentity.AnswerCall);
        services.Add(ServiceIdentity.HangupCall);
      }
    }
    protected void GetVoiceAndVideoServices(TVPChannel channel, IServiceFactory factory, List<ServiceIdentity> services, IProduct product)
    {
      if (channel != null)
      {
        factory.RegisterExecuter<IDialExecuter>(GetDialExecuter(channel));
        factory.RegisterExecuter<IAnswerExecuter>(GetAnswerExecuter(channel));
        factory.RegisterExecuter<IVideoDialExecuter>(GetVideoDialExecuter(channel, product));
        factory.RegisterExecuter<IHangUpExecuter>(GetHangUpExecuter(channel));

        services.Add(ServiceIdentity.CircuitDial);
        services.Add(ServiceIdentity.AnswerCall);
        services.Add(ServiceIdentity.VideoCircuitDial);
        services.Add(ServiceIdentity.HangupCall);
      }
    }

    /// <summary>
    /// Gets the at service.
    /// </summary>
    /// <param name="channel">The channel.</param>
    /// <param name="factory">The factory.</param>
    /// <param name="services">The services.</param>
    protected void GetAtService(TVPChannel channel, IServiceFactory factory, List<ServiceIdentity> services)
    {
      factory.RegisterExecuter<IATExecuter>(GetAtExecuter(channel));
      services.Add(ServiceIdentity.ATService);
    }

    /// <summary>
    /// Gets the Rssi Scan service.
    /// </summary>
    /// <param name="channel">The channel.</param>
    /// <param name="factory">The factory.</param>
    /// <param name="services">The services.</param>
    protected void GetRssiScanService(TVPChannel channel, IServiceFactory factory, List<ServiceIdentity> services)
    {
      factory.RegisterExecuter<IRssiScanExecuter>(GetRssiScanExecuter(channel));
      services.Add(ServiceIdentity.RssiScan);
    }

    /// <summary>
    /// Gets the Cpich Scan service.
    /// </summary>
    /// <param name="channel">The channel.</param>
    /// <param name="factory">The factory.</param>
    /// <param name="services">The services.</param>
    protected void GetCpichScanService(TVPChannel channel, IServiceFactory factory, List<ServiceIdentity> services)
    {
      factory.RegisterExecuter<ICpichScanExecuter>(GetCpichScanExecuter(channel));
      services.Add(ServiceIdentity.PilotScan);
    }

    /// <summary>
    /// Gets the network scan service.
    /// </summary>
    /// <param name="channel">The channel.</param>
    /// <param name="factory">The factory.</param>
    /// <param name="services">The services.</param>
    protected void GetNetworkScanService(TVPChannel channel, IServiceFactory factory, List<ServiceIdentity> services)
    {
      factory.RegisterExecuter<INetworkScanExecuter>(GetNetworkScanExecuter(channel));
      services.Add(ServiceIdentity.NetworkScan);
    }

    /// <summary>
    /// Gets the base additions.
    /// </summary>
    /// <param name="channel">The channel.</param>
    /// <returns></returns>
    protected Collection<IAddition> GetBaseAdditions(TVPChannel channel)
    {
      Collection<IAddition> additions = new Collection<IAddition>();
      additions.Add(GetDtmfAddition(channel));
      additions.Add(GetVolumeAddition(channel));      
      additions.Add(GetLoggingAddition(channel));      
      additions.Add(GetBandChannelControlAddition(channel));
      return additions;
    }



    /// <summary>
    /// Gets an instance of a <see cref="DtmfAddition"/> object from the
    /// AdditionDictionary Dictionary.
    /// </summary>
    /// <param name="channel">The related channel to the service.</param>
    /// <returns>Returns instance of a <see cref="DtmfAddition"/>.</returns>
    protected IDtmf GetDtmfAddition(TVPChannel channel)
    {
      IAddition dtmfAddition;

      if (!m_additionDictionary.TryGetValue(typeof(IDtmf), out dtmfAddition))
      {
        dtmfAddition = new DtmfAddition(channel.AtSupervisor, Synchronizer);

        m_additionDictionary.Add(typeof(IDtmf), dtmfAddition);
      }
      return dtmfAddition as IDtmf;
    }

    /// <summary>
    /// Gets an instance of a <see cref="VolumeAddition"/> object from the
    /// AdditionDictionary Dictionary.
    /// </summary>
    /// <param name="channel">The related channel to the service.</param>
    /// <returns>Returns instance of a <see cref="VolumeAddition"/>.</returns>
    protected IVolume GetVolumeAddition(TVPChannel channel)
    {
      IAddition volumeAddition;

      if (!m_additionDictionary.TryGetValue(typeof(IVolume), out volumeAddition))
      {
        volumeAddition = new VolumeAddition(channel.AtSupervisor, Synchronizer);

        m_additionDictionary.Add(typeof(IVolume), volumeAddition);
      }
      return volumeAddition as IVolume;
    }

    /// <summary>
    /// Gets an instance of a <see cref="HealthAddition"/> object from the
    /// AdditionDictionary Dictionary.
    /// </summary>
    /// <param name="channel">The related channel to the service.</param>
    /// <returns>Returns instance of a <see cref="HealthAddition"/>.</returns>
    protected IHealthAddition GetHealthAddition(TVPChannel channel)
    {
      IAddition healthAddition;

      if (!m_additionDictionary.TryGetValue(typeof(IHealthAddition), out healthAddition))
      {
        healthAddition = new HealthAddition(channel.AtSupervisor, Synchronizer);

        m_additionDictionary.Add(typeof(IHealthAddition), healthAddition);
      }
      return healthAddition as IHealthAddition;
    }

    protected ILogging GetLoggingAddition(TVPChannel channel)
    {
      IAddition loggingAddition;

      if (!m_additionDictionary.TryGetValue(typeof(ILogging), out loggingAddition))
      {
        loggingAddition = new LoggingAddition(channel, Synchronizer);

        m_additionDictionary.Add(typeof(ILogging), loggingAddition);
      }
      return loggingAddition as ILogging;
    }

    /// <summary>
    /// Gets an instance of a <see cref="BandChannelControlAddition"/> object from the
    /// AdditionDictionary Dictionary.
    /// </summary>
    /// <param name="channel">The related channel to the service.</param>
    /// <returns>Returns instance of a <see cref="BandChannelControlAddition"/>.</returns>
    protected IBandChannelControl GetBandChannelControlAddition(TVPChannel channel)
    {
      IAddition bandChannelControlAddition;

      if (!m_additionDictionary.TryGetValue(typeof(IBandChannelControl), out bandChannelControlAddition))
      {
        bandChannelControlAddition = new BandChannelControlAddition(channel, Synchronizer);

        m_additionDictionary.Add(typeof(IBandChannelControl), bandChannelControlAddition);
      }
      return bandChannelControlAddition as IBandChannelControl;
    }

    protected IAudioProfile GetAudioProfileAddition(TVPChannel channel)
    {
      IAddition audioProfileAddition;

      if (!m_additionDictionary.TryGetValue(typeof(IAudioProfile), out audioProfileAddition))
      {
        audioProfileAddition = new AudioProfileAddition(channel, Synchronizer);

        m_additionDictionary.Add(typeof(IAudioProfile), audioProfileAddition);
      }
      return audioProfileAddition as IAudioProfile;
    }

    /// <summary>
    /// Gets an instance of a <see cref="ScannerOnlyAddition"/> object from the
    /// AdditionDictionary Dictionary.
    /// </summary>
    /// <param name="channel">The related channel to the service.</param>
    /// <returns>Returns instance of a <see cref="ScannerOnlyAddition"/>.</returns>
    protected IScannerOnly GetScannerOnlyAddition(TVPChannel channel)
    {
      IAddition scannerOnlyAddition;

      if (!m_additionDictionary.TryGetValue(typeof(IScannerOnly), out scannerOnlyAddition))
      {
        scannerOnlyAddition = new ScannerOnlyAddition(channel);

        m_additionDictionary.Add(typeof(IScannerOnly), scannerOnlyAddition);
      }
      return scannerOnlyAddition as IScannerOnly;
    }

    /// <summary>
    /// Gets an instance of a <see cref="QueryNetworkRegistrationAddition"/> object from the
    /// AdditionDictionary Dictionary.
    /// </summary>
    /// <param name="channel">The related channel to the service.</param>
    /// <returns>Returns instance of a <see cref="QueryNetworkRegistrationAddition"/>.</returns>
    protected IQueryNetworkRegistration GetQueryNetworkRegistrationAddition(TVPChannel channel)
    {
      IAddition queryNetworkRegistrationAddition;

      if (!m_additionDictionary.TryGetValue(typeof(IQueryNetworkRegistration), out queryNetworkRegistrationAddition))
      {
        queryNetworkRegistrationAddition = new QueryNetworkRegistrationAddition(channel.AtSupervisor, Synchronizer);

        m_additionDictionary.Add(typeof(IQueryNetworkRegistration), queryNetworkRegistrationAddition);
      }
      return queryNetworkRegistrationAddition as IQueryNetworkRegistration;
    }


    protected IListCalls GetListCallsAddition(TVPChannel channel)
    {
      IAddition listCallsAddition;

      if (!m_additionDictionary.TryGetValue(typeof(IListCalls), out listCallsAddition))
      {
        listCallsAddition = new ListCallsAddition(channel.AtSupervisor, Synchronizer);
        m_additionDictionary.Add(typeof(IListCalls), listCallsAddition);
      }
      return listCallsAddition as IListCalls;
    }

    /// <summary>
    /// Gets an instance of a <see cref="RatLockAddition"/> object from the
    /// AdditionDictionary Dictionary.
    /// </summary>
    /// <param name="channel">The related channel to the service.</param>
    /// <returns>Returns instance of a <see cref="RatLockAddition"/>.</returns>
    protected IRatLock GetRatLockAddition(TVPChannel channel)
    {
      IAddition ratLockAddition;

      if (!m_additionDictionary.TryGetValue(typeof(IRatLock), out ratLockAddition))
      {
        ratLockAddition = new RatLockAddition(channel, Synchronizer);

        m_additionDictionary.Add(typeof(IRatLock), ratLockAddition);
      }
      return ratLockAddition as IRatLock;
    }

    /// <summary>
    /// Gets an instance of a <see cref="SimUnlockAddition"/> object from the
    /// AdditionDictionary Dictionary.
    /// </summary>
    /// <param name="channel">The related channel to the service.</param>
    /// <returns>Returns instance of a <see cref="SimUnlockAddition"/>.</returns>
    protected ISimUnlock GetSimUnlockAddition(TVPChannel channel)
    {
      IAddition simUnlockAddition;

      if (!m_additionDictionary.TryGetValue(typeof(ISimUnlock), out simUnlockAddition))
      {
        simUnlockAddition = new SimUnlockAddition(channel.AtSupervisor, Synchronizer);

        m_additionDictionary.Add(typeof(ISimUnlock), simUnlockAddition);
      }
      return simUnlockAddition as ISimUnlock;
    }

    protected IPDPContextControl GetPdpContextControlAddition(TVPChannel channel)
    {
      IAddition pdpContextControl;

      if (!m_additionDictionary.TryGetValue(typeof(IPDPContextControl), out pdpContextControl))
      {
        pdpContextControl = new PdpContextControlAddition(channel.AtSupervisor, Synchronizer);

        m_additionDictionary.Add(typeof(IPDPContextControl), pdpContextControl);
      }
      return pdpContextControl as IPDPContextControl;
    }

    /// <summary>
    /// Gets an instance of a <see cref="BandLockAddition"/> object from the
    /// AdditionDictionary Dictionary.
    /// </summary>
    /// <param name="channel">The related channel to the service.</param>
    /// <returns>Returns instance of a <see cref="BandLockAddition"/>.</returns>
    protected IBandLock GetBandLockAddition(TVPChannel channel)
    {
      IAddition bandLockAddition;

      if (!m_additionDictionary.TryGetValue(typeof(IBandLock), out bandLockAddition))
      {
        bandLockAddition = new BandLockAddition(channel, Synchronizer);

        m_additionDictionary.Add(typeof(IBandLock), bandLockAddition);
      }
      return bandLockAddition as IBandLock;
    }

    /// <summary>
    /// Gets an instance of a <see cref="CellLockAddition"/> object from the
    /// AdditionDictionary Dictionary.
    /// </summary>
    /// <param name="channel">The related channel to the service.</param>
    /// <returns>Returns instance of a <see cref="CellLockAddition"/>.</returns>
    protected ICellLock GetCellLockAddition(TVPChannel channel)
    {
      IAddition cellLockAddition;

      if (!m_additionDictionary.TryGetValue(typeof(ICellLock), out cellLockAddition))
      {
        cellLockAddition = new CellLockAddition(channel, Synchronizer);

        m_additionDictionary.Add(typeof(ICellLock), cellLockAddition);
      }
      return cellLockAddition as ICellLock;
    }

    /// <summary>
    /// Gets an instance of a <see cref="R12CellLockAddition"/> object from the
    /// AdditionDictionary Dictionary.
    /// </summary>
    /// <param name="channel">The related channel to the service.</param>
    /// <returns>Returns instance of a <see cref="R12CellLockAddition"/>.</returns>
    protected ICellLock GetR12CellLockAddition(TVPChannel channel)
    {
      IAddition r12CellLockAddition;

      if (!m_additionDictionary.TryGetValue(typeof(ICellLock), out r12CellLockAddition))
      {
        r12CellLockAddition = new R12CellLockAddition(channel, Synchronizer);

        m_additionDictionary.Add(typeof(ICellLock), r12CellLockAddition);
      }
      return r12CellLockAddition as ICellLock;
    }
 
    protected TechnologyCollection GsmCollection
    {
      get
      {
        TechnologyCollection gsmCollection = new TechnologyCollection();

        gsmCollection.Add(this.Gsm);

        return gsmCollection;
      }
    }

    protected TechnologyCollection WcdmaCollection
    {
      get
      {
        TechnologyCollection wcdmaCollection = new TechnologyCollection();
        wcdmaCollection.Add(this.Wcdma);
        return wcdmaCollection;
      }
    }

    protected bool IsGsmOnly
    {
      get
      {
        bool isGsmOnly = false;

        if (LicenseInformation != null)
        {
          isGsmOnly = LicenseInformation.IsGsmOnly;
        }

        return isGsmOnly;
      }
    }

    #endregion Protected Methods

    #region Private Constructors

    /// <summary>
    /// Prevents an instance of <see cref="ProductBase"/> being created.
    /// </summary>
    protected ProductBase()
    {
      m_executerDictionary = new Dictionary<Type, IServiceExecuter>();
      m_additionDictionary = new Dictionary<Type, IAddition>();
    }

    #endregion Private Constructors

    #region Private Methods
    /// <summary>
    /// Sets up the synchronizer.
    /// </summary>
    /// <returns>If it was successful.</returns>
    private bool SetupSynchronizer()
    {
      bool started = false;

      if (m_synchronizer == null)
      {
        m_synchronizer = new Synchronizer(@"ProductSynchronizer");
        started = m_synchronizer.Start();
      }

      return started;
    }

    /// <summary>
    /// Releases the synchronizer.
    /// </summary>
    private void ReleaseSynchronizer()
    {
      // Stop synchronizer
      if (m_synchronizer != null)
      {
        if (m_synchronizer.IsAlive)
        {
          m_synchronizer.Stop();
        }
        m_synchronizer.StartThread = null;
        m_synchronizer.StopThread = null;
        m_synchronizer.Dispose();
        m_synchronizer = null;
      }
    }  


    #endregion Private Methods
     
    #region Private - Fields

    private Synchronizer m_synchronizer;

    private UeLicenseInfo m_licenseInformation;

    private Dictionary<Type, IServiceExecuter> m_executerDictionary;
    private Dictionary<Type, IAddition> m_additionDictionary;

    private TvpVoiceQualitySessionSelector tvpVoiceQualitySessionSelector;

    #endregion

    #region Fields

    private MivotoAtSupervisor m_atSupervisor;

    private EquipmentDescriptor m_descriptor;

    private IVoiceQualityMeasurementSchedulerLink m_voiceQualityMeasurementSchedulerLink;

    private Func<ITracer, PhoneNumber> m_phoneNumberResolver;

    #endregion Fields
  }
}
