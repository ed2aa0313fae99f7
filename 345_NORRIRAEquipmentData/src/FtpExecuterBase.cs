namespace NORRIRA.Equipment.Data
{
  using System;
  using System.IO;
  using System.Net;

  using Microsoft.Practices.EnterpriseLibrary.Validation;

  using NORRIRA.Business;
  using NORRIRA.Configuration;
  using NORRIRA.DataModel;
  using NORRIRA.Equipment.Data.Properties;
  using NORRIRA.IdentityRepository;
  using NORRIRA.ServiceModel;
  using NORRIRA.Services;
  using NORRIRA.Services.Settings;

  using Trace = NORRIRA.Core.Trace.Tracer;
  using TraceCategory = NORRIRA.Core.Trace.TraceCategory;
  using TraceEventType = NORRIRA.Core.Trace.TraceEventType;
  using NORRIRA.Core.Trace;

  public abstract class FtpParametersBase
  {
    private readonly FtpSettingsBase settings;
    private readonly DataSessionResultHelper helper;
    private readonly IPAddress destinationIpAddress;
    private readonly IPAddress localIpAddress;
    private IPPort localDataPort;
    private IPPort localControlPort;
    private IPPort localControlPortDelete;
    private readonly int sessionIdentity;

    internal abstract IPPort ServerPort { get; }

    internal FtpSettingsBase Settings
    {
      get { return this.settings; }
    }

    internal DataSessionResultHelper Helper
    {
      get { return this.helper; }
    }

    internal IPAddress DestinationIpAddress
    {
      get { return this.destinationIpAddress; }
    }

    internal IPAddress LocalIpAddress
    {
      get { return this.localIpAddress; }
    }

    internal IPPort LocalDataPort
    {
      get { return this.localDataPort; }
      set { this.localDataPort = value; }
    }

    internal IPPort LocalControlPort
    {
      get { return this.localControlPort; }
      set { this.localControlPort = value; }
    }
    
    internal IPPort LocalControlPortDelete
    {
      get { return this.localControlPortDelete; }
      set { this.localControlPortDelete = value; }
    }

    internal int SessionIdentity
    {
      get { return this.sessionIdentity; }
    }

    /// <summary>
    /// Determines whether the FTP session is in passive mode.
    /// </summary>
    /// <value>
    /// 	<c>true</c> if passive mode; otherwise, <c>false</c>.
    /// </value>
    internal bool IsPassiveMode
    {
      get
      {
        return settings.FirewallMode == FtpFirewallMode.Passive;
      }
    }

    protected FtpParametersBase(FtpSettingsBase settings, int sessionIdentity, IPAddress destinationIpAddress, IPAddress localIpAddress, DataSessionResultHelper helper)
    {
      if (settings == null)
      {
        throw new ArgumentException(Resources.FtpDownloadSettingsArgumentNullMessage, Resources.FtpDownloadSettingsArgumentName);
      }

      this.settings = settings;
      this.sessionIdentity = sessionIdentity;
      this.destinationIpAddress = destinationIpAddress;
      this.localIpAddress = localIpAddress;
      this.localDataPort = GetLocalDataPort();
      this.helper = helper;
    }

    /// <summary>
    /// Adjusts the local data port for the session, e.g. if the Active firewall mode is enabled the result is the user provided port (defined in the session settings) plus 
    /// the session identity.
    /// Otherwise, the result is the user provided port without adjustment.
    /// </summary>
    /// <returns></returns>
    protected IPPort GetLocalDataPort()
    {
      return this.settings.FirewallMode == FtpFirewallMode.Active 
        ? new IPPort(this.settings.LocalDataPort.Port + SessionIdentity) // Add the identity of the session to the data port, making it unique for the session.
        : this.settings.LocalDataPort;
    }
  }

  internal class FtpDownloadParameters : FtpParametersBase
  {
    private IPPort serverPort;

    // The constructor stood nowhere; written from the FTP sessions, which pass their context, the server's and the
    // local address and the result helper.
    internal FtpDownloadParameters(SessionContext<FtpDownloadSettings> sessionContext, IPAddress destinationIpAddress, IPAddress localIpAddress, DataSessionResultHelper helper)
      : base(sessionContext.Settings, sessionContext.SessionIdentity, destinationIpAddress, localIpAddress, helper)
    {
    }

    internal FileInfo Target
    {
      get { return this.ConcreteSettings.GetTarget(this.SessionIdentity); }
    }

    internal Uri Source
    {
      get { return this.ConcreteSettings.Source; }
    }

    internal override IPPort ServerPort
    {
      get { return this.serverPort ?? (this.serverPort = new IPPort(this.Source.Port)); }
    }

    private FtpDownloadSettings ConcreteSettings
    {
      get { return this.Settings as FtpDownloadSettings; }
    }
  }

  public abstract class FtpExecuterBase<TSettings, TResult> : BaseDataExecuter<TSettings, TResult>
    where TSettings : FtpSettingsBase
    where TResult : DataSessionResult
  {
    private readonly IDartFtpFactory ftpFactory;

    public override ValidationResults CanStart(TSettings settings)
    {
      ValidationResults results = base.CanStart(settings);

      if (results.IsValid && settings.UseSFtp)
      {
        if (!File.Exists(FileLocator.Instance.SFtpPath))
        {
          results.AddResult(new ValidationResult(Resources.NoSshInstallationPresent, this, null, null, null));
        }
        else if (this.ftpFactory != null && !this.ftpFactory.IsLicenseAvailable(settings))
        {
          results.AddResult(new ValidationResult(Resources.NoSftpLicenseAvailable, this, null, null, null));
        }
      }

      return results;
    }

    protected FtpExecuterBase(DataChannelDescriptor dataChannelDescriptor, DataServiceMediator mediator, IdentityRepository.ServiceIdentity serviceIdentity, IDartFtpFactory ftpFactory)
      : base(dataChannelDescriptor, mediator, serviceIdentity)
    {
      if (ftpFactory == null)
      {
        throw new ArgumentNullException("ftpFactory");
      }

      this.ftpFactory = ftpFactory;
    }

    protected IDartFtpFactory FtpFactory
    {
      get { return this.ftpFactory; }
    }
  }

  internal class FtpUploadParameters : FtpParametersBase
  {
    private IPPort serverPort;

    // The constructor stood nowhere; written from the FTP sessions, which pass their context, the server's and the
    // local address and the result helper.
    internal FtpUploadParameters(SessionContext<FtpUploadSettings> sessionContext, IPAddress destinationIpAddress, IPAddress localIpAddress, DataSessionResultHelper helper)
      : base(sessionContext.Settings, sessionContext.SessionIdentity, destinationIpAddress, localIpAddress, helper)
    {
    }

    internal Uri Target
    {
      get { return this.ConcreteSettings.GetTarget(this.SessionIdentity); }
    }

    internal Stream Source
    {
      get { return this.ConcreteSettings.Source; }
    }

    internal bool DeleteAfterUpload
    {
      get { return this.ConcreteSettings.DeleteAfterUpload; }
    }

    internal override IPPort ServerPort
    {
      get { return this.serverPort ?? (this.serverPort = new IPPort(this.Target.Port)); }
    }

    private FtpUploadSettings ConcreteSettings
    {
      get { return this.Settings as FtpUploadSettings; }
    }
  }

  [Serializable]
  public class HttpPostInternetExplorerExecuter : BaseDataExecuter<HttpPostSettings, HttpPostSessionResult>, IHttpPostExecuter
  {
    private readonly IHttpFactory requestFactory;
    private readonly IInternetExplorerBrowserHelper internetExplorerHelper;

    /// <summary>
    /// Starts the HTTP POST execution
    /// </summary>
    /// <param name="sessionContext"></param>
    /// <returns></returns>
    public override HttpPostSessionResult Start(SessionContext<HttpPostSettings> sessionContext)
    {
      using (HttpPostInternetExplorerExecuterSession session = new HttpPostInternetExplorerExecuterSession(sessionContext, this, requestFactory, internetExplorerHelper))
      {
        return session.Start();
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="HttpPostInternetExplorerExecuter"/> class.
    /// </summary>
    /// <param name="dataChannelDescriptor">The data channel descriptor.</param>
    /// <param name="mediator">The mediator.</param>
    /// <param name="requestFactory"></param>
    /// <param name="internetExplorerHelper"></param>
    /// <exception cref="System.ArgumentNullException">Throws ArgumentNullException when requestFactory or internetExplorerHelper is null</exception>
    public HttpPostInternetExplorerExecuter(DataChannelDescriptor dataChannelDescriptor, DataServiceMediator mediator, IHttpFactory requestFactory, IInternetExplorerBrowserHelper internetExplorerHelper)
      : base(dataChannelDescriptor, mediator, IdentityRepository.ServiceIdentity.HttpPostInternetExplorer)
    {
      if (requestFactory == null)
      {
        throw new ArgumentNullException("requestFactory");
      }
      
      if (internetExplorerHelper == null)
      {
        throw new ArgumentNullException("internetExplorerHelper");
      }

      this.requestFactory = requestFactory;
      this.internetExplorerHelper = internetExplorerHelper;
    }

    /// <summary>
    /// Registers the executer as the HTTP POST service.
    /// </summary>
    /// <param name="factory">Registers services.</param>
    /// <param name="services">The service identities to add to.</param>
    public override void RegisterService(NORRIRA.Domain.ServiceModel.IServiceFactory factory, System.Collections.Generic.List<IdentityRepository.ServiceIdentity> services)
    {
      factory.RegisterExecuter<IHttpPostExecuter>(this);
      services.Add(ServiceIdentity);
    }

    public override string ExecuterLabel
    {
      get { return "IE HTTP"; }
    }
  }
}
