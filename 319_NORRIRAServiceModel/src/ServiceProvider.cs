// file:	ServiceModel\ServiceProvider.cs
//
// summary:	Implements the service provider class
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics.Contracts;
using Microsoft.Practices.Unity;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.Core.Security;
using NORRIRA.Core.Synchronization;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Addition;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.DataReduction;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.License;
using NORRIRA.Domain.Notification;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Instrumentation.ServiceModel;
using NORRIRA.Notification.ServiceModel;
using NORRIRA.ServiceModel.Settings;

namespace NORRIRA.ServiceModel
{
	/// <summary>
	/// Service provider.
	/// </summary>
	public abstract class ServiceProvider : IDisposable, NORRIRA.Domain.ServiceModel.IServiceProvider, ISettingsConfigurable<PersistentSettingsBase>, ILicensedObject
	{
        private EventHandler<ChannelStateEventArgs> channelStateChanged;
        private readonly IDictionary<Identity, Channel> channels = new Dictionary<Identity, Channel>();
        private readonly IDictionary<Identity, Channel> attachedChannels = new Dictionary<Identity, Channel>();
        private readonly List<IService> services = new List<IService>();
        private readonly List<IAddition> additions = new List<IAddition>();
        private readonly INotificationBroker notificationBroker;
        private Domain.License.License license;
        private ServiceSessionFactory sessionFactory;
        private ILabelInstrumentationProvider labelInstrumentationProvider;
        private IServiceManager serviceManager;
        private AdditionWrapperFactory additionWrapperFactory;
        private IUserAccountControl userAccountControl;
        private ServiceProviderSettings settings;
        private ServiceProviderDescriptor providerDescriptor;
        private bool disposed;
        private IServiceProviderManager providerManager;
        private ILiveLabelManager labelManager;
        private IServiceFactory serviceFactory;

		#region IServiceProvider and ISettingsConfigurable<PersistentSettingsBase>

        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Creates the provider descriptor.</summary>
        ///
        /// <returns>	The new provider descriptor.</returns>
        ///-------------------------------------------------------------------------------------------------
        protected abstract ServiceProviderDescriptor OnCreateProviderDescriptor();

        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Creates the channels for a channel descriptor.</summary>
        ///
        /// <param name="serviceProviderChannelDescriptor">	Information describing the channel.</param>
        ///
        /// <returns>	The new channels.</returns>
        ///-------------------------------------------------------------------------------------------------
        protected abstract IEnumerable<ServiceProviderChannel> OnCreateChannel(ServiceProviderChannelDescriptor serviceProviderChannelDescriptor);

        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Releases the resources of this object.</summary>
        ///-------------------------------------------------------------------------------------------------
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Gets the persistent settings.</summary>
        ///
        /// <value>	The persistent settings.</value>
        ///-------------------------------------------------------------------------------------------------
        PersistentSettingsBase ISettingsConfigurable<PersistentSettingsBase>.Settings
        {
            get { return settings; }
        }

		#region IServiceProvider.AttachChannel
		///-------------------------------------------------------------------------------------------------
		/// <summary>	Attaches a channel.</summary>
		///
		/// <param name="channelDescriptor">	Information describing the channel.</param>
		/// <param name="messageSink">			The message sink.</param>
		///
		/// <returns>	An Identity.</returns>
		///-------------------------------------------------------------------------------------------------
		public Identity AttachChannel(ChannelDescriptor channelDescriptor, Action<IIdentifiable> messageSink)
		{
            #region Code Contracts

            Contract.Requires(channelDescriptor != null);
            Contract.Requires(messageSink != null);

            #endregion

            return OnAttachChannel(channelDescriptor, messageSink);
        }
        #endregion

        #region IServiceProvider.DetachChannel
        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Detach channel.</summary>
        ///
        /// <param name="attachIdentity">	Identity of the attach.</param>
        ///-------------------------------------------------------------------------------------------------
        public void DetachChannel(Identity attachIdentity)
		{
            OnDetachChannel(attachIdentity);
        }
        #endregion

        #region IServiceProvider.DetachAllChannels
        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Detach all channels.</summary>
        ///-------------------------------------------------------------------------------------------------
        public void DetachAllChannels()
		{
            OnDetachAllChannels();
        }
        #endregion

        #region Channels
        /// <summary>
        /// Gets the channels.
        /// </summary>
        public IDictionary<Identity, Channel> Channels { get { return channels; } }
        #endregion

        #region Label
        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Gets the label.</summary>
        ///
        /// <value>	The label.</value>
        ///-------------------------------------------------------------------------------------------------
        public Label Label
		{
			get
			{
				return labelManager == null
					? new Label(ProviderDescriptor.InstanceIdentity.ToString())
					: labelManager.GetLabel(this);
			}
		}
        #endregion

        #region IServiceProvider.ChannelStateChanged
        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Event queue for all listeners interested in ChannelStateChanged events.</summary>
        ///-------------------------------------------------------------------------------------------------
        public event EventHandler<ChannelStateEventArgs> ChannelStateChanged
		{
			add
			{
                channelStateChanged += value;
            }
            remove
            {
                channelStateChanged -= value;
            }
        }
        #endregion

        #region IServiceProvider.ServiceProviderType
        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Gets the type of the service provider.</summary>
        ///
        /// <value>	The type of the service provider.</value>
        ///-------------------------------------------------------------------------------------------------
        public ServiceProviderType ServiceProviderType
        {
            get { return ProviderDescriptor.ServiceProviderType; }
        }
        #endregion

        #region IServiceProvider.Active
        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Gets a value indicating whether this object is active. </summary>
        ///
        /// <value>	True if active, false if not. </value>
        ///-------------------------------------------------------------------------------------------------
        public bool Active
        {
            get { return ServiceProviderChannels.Any(channel => channel.IsActive); }
        }
        #endregion

        #region IServiceProvider.Initialize
        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Initializes this object, using the specified parameters.</summary>
        ///
        /// <param name="providerManager">			   	Manager for provider.</param>
        /// <param name="labelManager">					Manager for label.</param>
        /// <param name="messageIdentificationManager">	Manager for message identification.</param>
        /// <param name="dataReductionManager">		   	Manager for data reduction.</param>
        ///-------------------------------------------------------------------------------------------------
        public void InitializeProvider(IServiceProviderManager providerManager, ILiveLabelManager labelManager,
		                       IMessageIdentificationManager messageIdentificationManager,
		                       IDataReductionManager dataReductionManager)
		{
			ProviderManager = providerManager;
			LabelManager = labelManager;
			if (labelManager != null)
				labelManager.AssignLabel(this);
			OnInitialize();
			foreach (var descriptor in ProviderDescriptor.ChannelDescriptors.OfType<ServiceProviderChannelDescriptor>())
			{
				foreach (var channel in OnCreateChannel(descriptor))
				{
					AddChannel(channel, added =>
					{
						added.LabelManager = labelManager;
						added.SetProviderInstanceIdentity(ProviderDescriptor.InstanceIdentity);
						if (labelInstrumentationProvider != null)
							added.InitializeIntrumentation(labelInstrumentationProvider);
						OnChannelInitialize(added);
						added.InitializeChannel(ServiceFactory, messageIdentificationManager, dataReductionManager);
					});
				}
			}
			CreateService(OnCreateActivationCountHandler());
			OnCreateAddition();
			OnInitializeComplete();
		}
		#endregion

		#region IServiceProvider.Settings
		///-------------------------------------------------------------------------------------------------
		/// <summary>	Gets the settings.</summary>
		///
		/// <value>	The settings.</value>
		///-------------------------------------------------------------------------------------------------
		public ServiceProviderSettings Settings
        {
            get { return settings; }
            internal set
            {
                settings = value;
            }
        }
        #endregion

        #region IServiceProvider.Services
        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Gets the services.</summary>
        ///
        /// <value>	The services.</value>
        ///-------------------------------------------------------------------------------------------------
        public virtual IList<IService> Services
		{
			get
			{
                return services;
			}
		}
		#endregion
		#region IServiceProvider.GetService
		///-------------------------------------------------------------------------------------------------
		/// <summary>	Gets a service.</summary>
		///
		/// <param name="identity">	The identity.</param>
		///
		/// <returns>	The service.</returns>
		///-------------------------------------------------------------------------------------------------
		public IList<IService> GetService(ServiceIdentity identity)
        {
            return services.Where(service => service.Identity == identity).ToList();
        }

        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Query if 'identity' has service.</summary>
        ///
        /// <param name="identity">	The identity.</param>
        ///
        /// <returns>	true if service, false if not.</returns>
        ///-------------------------------------------------------------------------------------------------
        public bool HasService(ServiceIdentity identity)
		{
			return services.Any(service => service.Identity == identity);
		}
        #endregion

        #region IServiceProvider.Additions
        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Gets the additions.</summary>
        ///
        /// <value>	The additions.</value>
        ///-------------------------------------------------------------------------------------------------
        public virtual IList<IAddition> Additions
		{
			get { return GetAdditions().ToList(); }
		}
		#endregion
		#region IServiceProvider.GetAddition
		///-------------------------------------------------------------------------------------------------
		/// <summary>	Gets an addition.</summary>
		///
		/// <param name="type">	The type.</param>
		///
		/// <returns>	The addition.</returns>
		///-------------------------------------------------------------------------------------------------
		public IList<IAddition> GetAddition(Type type)
        {
            return GetAdditions().Where(type.IsInstanceOfType).ToList();
        }

        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Query if 'type' has addition.</summary>
        ///
        /// <param name="type">	The type.</param>
        ///
        /// <returns>	true if addition, false if not.</returns>
        ///-------------------------------------------------------------------------------------------------
        public bool HasAddition(Type type)
		{
			return GetAdditions().Any(type.IsInstanceOfType);
		}
        #endregion

        #region IServiceProvider.ProviderDescriptor
        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Gets information describing the provider.</summary>
        ///
        /// <value>	Information describing the provider.</value>
        ///-------------------------------------------------------------------------------------------------
        public ServiceProviderDescriptor ProviderDescriptor
		{
			get { return providerDescriptor; }
			protected set { providerDescriptor = value; }
		}
		#endregion

		#region IServiceProvider.Ticket
		///-------------------------------------------------------------------------------------------------
		/// <summary>	Gets the ticket.</summary>
		///
		/// <value>	The ticket.</value>
		///-------------------------------------------------------------------------------------------------
		public virtual LicenseTicket Ticket
        {
            get { return null; }
        }
        #endregion

        #region Service Provider Container Initialization
        /// <summary>
        /// Container initialization.
        /// </summary>
        /// <param name="labelInstrumentationProviderParameter">Service Provider Instrumentation</param>
        [InjectionMethod]
		public void ContainerInitialization(ILabelInstrumentationProvider labelInstrumentationProviderParameter,
                                            ServiceSessionFactory sessionFactoryParameter, 
											IServiceManager serviceManagerParameter,
                                            IUserAccountControl userAccountControlParam)
		{
			labelInstrumentationProvider = labelInstrumentationProviderParameter;
			sessionFactory = sessionFactoryParameter;
			serviceManager = serviceManagerParameter;
			userAccountControl = userAccountControlParam;
		}
        #endregion

        #region SetAdditionWrapperFactory
        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Sets an addition wrapper factory.</summary>
        ///
        /// <param name="factory">	The factory.</param>
        ///-------------------------------------------------------------------------------------------------
        public void SetAdditionWrapperFactory(AdditionWrapperFactory factory) 
			{
				additionWrapperFactory = factory;
			}
        #endregion

        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Constructor.</summary>
        ///
        /// <param name="serviceProviderInfo">	Information describing the service provider.</param>
        /// <param name="notificationBroker"> 	The notification broker.</param>
        ///-------------------------------------------------------------------------------------------------
        protected ServiceProvider(ServiceProviderDescriptor serviceProviderInfo, 
                                  INotificationBroker notificationBroker, 
                                  IServiceFactory serviceFactory)
            : this(serviceProviderInfo, null, notificationBroker, serviceFactory)
        {
        }

        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Constructor.</summary>
        ///
        /// <param name="serviceProviderDescriptor">	Information describing the service provider.</param>
        /// <param name="serviceProviderSettings">   	The service provider settings.</param>
        /// <param name="notificationBroker">		 	The notification broker.</param>
        ///-------------------------------------------------------------------------------------------------
        protected ServiceProvider(ServiceProviderDescriptor serviceProviderDescriptor, ServiceProviderSettings serviceProviderSettings, INotificationBroker notificationBroker, IServiceFactory serviceFactory)
		{
			ProviderDescriptor = serviceProviderDescriptor;	
			Settings = serviceProviderSettings;
			
			this.notificationBroker = notificationBroker;
			ServiceFactory = serviceFactory;
			Init();

            CreateAndConfigureWrapperFactory();
        }

        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Disposes all managed and  optionally unmanaged resources.</summary>
        ///
        /// <param name="disposing">	true to dispose, false to not. </param>
        ///-------------------------------------------------------------------------------------------------
        protected void Dispose(bool disposing)
        {
            if (disposed)
                return;
            disposed = Disposed = true;
            if (disposing)
            {
                StopAllExecutingServices();
                DetachAllChannels();
                RemoveAllServices();
                RemoveAllAdditions();
                RemoveAllChannels();
                var disposableFactory = ServiceFactory as IDisposable;
                if (disposableFactory != null)
                    disposableFactory.Dispose();
                if (labelManager != null)
                    labelManager.ReleaseLabel(this);
                if (license != null)
                    license.Dispose();
            }
            OnDispose(disposing);
        }

        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Gets a value indicating whether object is disposed. </summary>
        ///
        /// <value>	true if disposed, false if not. </value>
        ///-------------------------------------------------------------------------------------------------
        protected bool Disposed { get; set; }

		///-------------------------------------------------------------------------------------------------
		/// <summary>	Removes all channels.</summary>
		///-------------------------------------------------------------------------------------------------
		protected void RemoveAllChannels()
        {
            foreach (var channel in channels.Values)
            {
                channel.ChannelStateChanged -= OnChannelNotification;
                channel.Dispose();
            }
            channels.Clear();
            attachedChannels.Clear();
        }

        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Executes the channel initialize action.</summary>
        ///
        /// <param name="serviceProviderChannel">	The service provider channel.</param>
        ///-------------------------------------------------------------------------------------------------
        protected virtual void OnChannelInitialize(ServiceProviderChannel serviceProviderChannel) { }

        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Executes the attach channel action.</summary>
        ///
        /// <param name="channelDescriptor">	Information describing the channel.</param>
        /// <param name="messageSink">			The message sink.</param>
        ///
        /// <returns>	An Identity.</returns>
        ///-------------------------------------------------------------------------------------------------
        protected virtual Identity OnAttachChannel(ChannelDescriptor channelDescriptor, Action<IIdentifiable> messageSink)
		{
            var channel = GetChannel(channelDescriptor.InstanceIdentity);
            if (channel == null)
                return new Identity();
            var attachIdentity = channel.Attach(messageSink);
            attachedChannels.Add(attachIdentity, channel);
            return attachIdentity;
		}

        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Executes the detach channel action.</summary>
        ///
        /// <param name="attachIdentity">	Identity of the attach.</param>
        ///-------------------------------------------------------------------------------------------------
        protected virtual void OnDetachChannel(Identity attachIdentity)
		{
            Channel channel;
            if (attachedChannels.TryGetValue(attachIdentity, out channel))
            {
                attachedChannels.Remove(attachIdentity);
                channel.Detach(attachIdentity);
            }
		}

        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Executes the detach all channels action.</summary>
        ///-------------------------------------------------------------------------------------------------
        protected virtual void OnDetachAllChannels()
		{
            foreach (var attachIdentity in attachedChannels.Keys.ToList())
                OnDetachChannel(attachIdentity);
		}
        #region GetChannel
        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Gets a channel.</summary>
        ///
        /// <param name="category">	The category.</param>
        ///
        /// <returns>	The channel.</returns>
        ///-------------------------------------------------------------------------------------------------
        protected Channel GetChannel(ChannelCategory category)
        {
            return channels.Values.FirstOrDefault(channel => channel.ChannelDescriptor.ChannelCategory == category);
        }

        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Gets a channel.</summary>
        ///
        /// <param name="identity">	The identity.</param>
        ///
        /// <returns>	The channel.</returns>
        ///-------------------------------------------------------------------------------------------------
        protected Channel GetChannel(Identity identity)
        {
            Channel channel;
            channels.TryGetValue(identity, out channel);
            return channel;
        }
        #endregion

        #region Notify
        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Notifies.</summary>
        ///
        /// <param name="notification">	The notification.</param>
        ///-------------------------------------------------------------------------------------------------
        protected void Notify(ChannelStateEventArgs notification)
        {
            var handler = channelStateChanged;
            if (handler != null)
                handler(this, notification);
            if (notificationBroker != null)
                notificationBroker.Publish(new ChannelStateChangedNotification(notification));
        }
        #endregion

        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Gets the service provider channels.</summary>
        ///
        /// <value>	The service provider channels.</value>
        ///-------------------------------------------------------------------------------------------------
        protected IEnumerable<ServiceProviderChannel> ServiceProviderChannels
		{
			get
			{
				return channels.Values.OfType<ServiceProviderChannel>();
			}
		}

		///-------------------------------------------------------------------------------------------------
		/// <summary>	Executes the notification action.</summary>
		///
		/// <param name="sender">		The sender.</param>
		/// <param name="notification">	The notification.</param>
		///-------------------------------------------------------------------------------------------------
		protected virtual void OnNotification(object sender, ChannelStateEventArgs notification) { }

        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Gets the provider manager.</summary>
        ///
        /// <value>	The provider manager.</value>
        ///-------------------------------------------------------------------------------------------------
        protected IServiceProviderManager ProviderManager
        {
            get { return providerManager; }
            private set { providerManager = value; }
        }
        #region Label Manager
        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Gets the label manager.</summary>
        ///
        /// <value>	The label manager.</value>
        ///-------------------------------------------------------------------------------------------------
        protected ILiveLabelManager LabelManager
		{
            get { return labelManager; }
            private set { labelManager = value; }
        }
        #endregion

        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Executes the initialize action.</summary>
        ///-------------------------------------------------------------------------------------------------
        protected virtual void OnInitialize()
        {
        }

        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Executes the initialize complete action.</summary>
        ///-------------------------------------------------------------------------------------------------
        protected virtual void OnInitializeComplete() { }

        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Executes the create settings action.</summary>
        ///
        /// <param name="descriptor">	The descriptor.</param>
        ///
        /// <returns>	The new settings.</returns>
        ///-------------------------------------------------------------------------------------------------
        protected virtual ServiceProviderSettings OnCreateSettings(ServiceProviderDescriptor descriptor)
        {
            return null;
        }

        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Executes the create activation count handler action.</summary>
        ///
        /// <returns>	The new activation count handler.</returns>
        ///-------------------------------------------------------------------------------------------------
        protected virtual IActivateCountHandler OnCreateActivationCountHandler()
        {
            return null;
        }

        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Adds an addition.</summary>
        ///
        /// <param name="addition">	The addition.</param>
        ///
        /// <returns>	true if it succeeds, false if it fails.</returns>
        ///-------------------------------------------------------------------------------------------------
        protected bool AddAddition(IAddition addition)
        {
            if (addition == null)
                return false;
            additions.Add(addition);
            return true;
        }

        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Removes the addition described by type.</summary>
        ///
        /// <param name="type">	The type.</param>
        ///-------------------------------------------------------------------------------------------------
        protected void RemoveAddition(Type type)
        {
            foreach (var addition in additions.Where(type.IsInstanceOfType).ToList())
            {
                additions.Remove(addition);
                DisposeAddition(addition);
            }
        }

        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Removes all additions.</summary>
        ///-------------------------------------------------------------------------------------------------
        protected void RemoveAllAdditions()
        {
            additions.ForEach(DisposeAddition);
            additions.Clear();
        }

        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Executes the create service action.</summary>
        ///
        /// <param name="serviceFactory">	The service factory.</param>
        ///-------------------------------------------------------------------------------------------------
        protected virtual void OnCreateService(IServiceFactory serviceFactory)
		{
        }

        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Executes the create addition action.</summary>
        ///-------------------------------------------------------------------------------------------------
        protected virtual void OnCreateAddition()
        {
        }

        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Executes the dispose action.</summary>
        ///
        /// <param name="disposing">	true to dispose, false to not. </param>
        ///-------------------------------------------------------------------------------------------------
        protected virtual void OnDispose(bool disposing)
        {
        }

		///-------------------------------------------------------------------------------------------------
		/// <summary>	Initialises this object.</summary>
		///-------------------------------------------------------------------------------------------------
		private void Init()
		{
            // A provider is made under its licence (the class's LicenseProvider), which the licence manager grants or
            // refuses with a LicenseException.
            license = NORRIRA.Domain.License.LicenseManager.GetLicense(this) as Domain.License.License;
            if (ProviderDescriptor == null)
                ProviderDescriptor = OnCreateProviderDescriptor();
            if (Settings == null)
                Settings = OnCreateSettings(ProviderDescriptor);
        }

        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Creates a service.</summary>
        ///
        /// <param name="activateCountHandler">	Handler for activate count.</param>
        ///-------------------------------------------------------------------------------------------------
        private void CreateService(IActivateCountHandler activateCountHandler)
        {
            // The provider's own activation and deactivation of its channels, then the services its channels registered.
            if (sessionFactory != null)
            {
                var activateDeactivate = ServiceProviderChannels.Cast<IActivateDeactivate>().ToList();
                services.Add(new ActivateAll(activateDeactivate, ProviderDescriptor.InstanceIdentity, activateCountHandler, sessionFactory, serviceManager, userAccountControl));
                services.Add(new DeactivateAll(activateDeactivate, ProviderDescriptor.InstanceIdentity, activateCountHandler, sessionFactory, serviceManager));
            }
            OnCreateService(ServiceFactory);
            services.AddRange(ServiceFactory.CreateServices(ProviderDescriptor.InstanceIdentity));
        }

        #region AddChannel
        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Adds a channel.</summary>
        ///
        /// <typeparam name="TChannel">	Type of the channel.</typeparam>
        /// <param name="channel">		The channel.</param>
        /// <param name="initializer">	The initializer.</param>
        ///-------------------------------------------------------------------------------------------------
        private void AddChannel<TChannel>(TChannel channel, Action<TChannel> initializer)
            where TChannel : Channel
        {
            channels.Add(channel.Identity, channel);
            channel.ChannelStateChanged += OnChannelNotification;
            initializer(channel);
        }
        #endregion

        #region OnChannelNotification
        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Executes the channel notification action.</summary>
        ///
        /// <param name="sender">		The sender.</param>
        /// <param name="e">			Event information.</param>
        ///-------------------------------------------------------------------------------------------------
        private void OnChannelNotification(object sender, ChannelStateEventArgs e)
        {
            OnNotification(sender, e);
            Notify(e);
        }
        #endregion

        #region DeactivateAllActiveChannels
        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Deactivate all active channels.</summary>
        ///-------------------------------------------------------------------------------------------------
        private void DeactivateAllActiveChannels()
        {
        }
        #endregion

        #region StopAllExecutingServices
        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Stop all executing services.</summary>
        ///
        /// <param name="cause">	(Optional) The cause.</param>
        ///-------------------------------------------------------------------------------------------------
        private void StopAllExecutingServices(SessionStopCause cause = SessionStopCause.NormalStop)
        {
            services.ForEach(service => service.StopAllAsync(cause));
        }
        #endregion

        #region RemoveAllServices
        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Removes the all services.</summary>
        ///-------------------------------------------------------------------------------------------------
        private void RemoveAllServices()
        {
            services.OfType<IDisposable>().ToList().ForEach(service => service.Dispose());
            services.Clear();
        }
        #endregion

        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Gets the additions.</summary>
        ///
        /// <returns>	An enumerator that allows foreach to be used to process the additions in this collection.</returns>
        ///-------------------------------------------------------------------------------------------------
        private IEnumerable<IAddition> GetAdditions()
        {
            var all = additions.Concat(ServiceProviderChannels.SelectMany(channel => channel.Additions)).ToList();
            return all.Concat(additionWrapperFactory.WrapAdditions(all));
        }

        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Dispose addition.</summary>
        ///
        /// <param name="addition">	The addition.</param>
        ///-------------------------------------------------------------------------------------------------
        private static void DisposeAddition(IAddition addition)
        {
            var disposable = addition as IDisposable;
            if (disposable != null)
                disposable.Dispose();
        }

        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Creates and configure wrapper factory.</summary>
        ///-------------------------------------------------------------------------------------------------
        private void CreateAndConfigureWrapperFactory()
        {
            additionWrapperFactory = new AdditionWrapperFactory();
        }

        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Gets or sets the service factory.</summary>
        ///
        /// <value>	The service factory.</value>
        ///-------------------------------------------------------------------------------------------------
        private IServiceFactory ServiceFactory
        {
            get { return serviceFactory; }
            set
            {
                serviceFactory = value;
            }
        }
        #endregion
    }
}
